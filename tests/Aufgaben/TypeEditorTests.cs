using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Aufgaben;
using FunkCommon.Ais;
using FunkCommon.Renbelix;
using Src_Tutor.Aufgaben;
using Xunit;

namespace SrcTutor.Tests.Aufgaben
{
	[Collection(WinFormsCollection.Name)]
	public class TypeEditorTests
	{
		/// <summary>Zeigt den Dialog, laesst den "Benutzer" darin arbeiten und druckt dann OK.</summary>
		private sealed class EditorService : IWindowsFormsEditorService, IServiceProvider
		{
			private readonly Action<Form> _benutzer;

			public EditorService(Action<Form> benutzer)
			{
				_benutzer = benutzer;
			}

			public bool Gezeigt { get; private set; }

			public object GetService(Type serviceType) => serviceType == typeof(IWindowsFormsEditorService) ? this : null;

			public DialogResult ShowDialog(Form dialog)
			{
				dialog.Show();
				Gezeigt = dialog.Visible;
				_benutzer(dialog);
				((Button)dialog.AcceptButton).PerformClick();
				dialog.Close();
				return dialog.DialogResult;
			}

			public void CloseDropDown()
			{
			}

			public void DropDownControl(Control control)
			{
			}
		}

		private static object Bearbeite(object instance, string property, Action<Form> benutzer)
		{
			var descriptor = TypeDescriptor.GetProperties(instance)[property];
			var editor = (UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor));
			Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle());
			var service = new EditorService(benutzer);
			var value = editor.EditValue(null, service, descriptor.GetValue(instance));
			Assert.True(service.Gezeigt);
			descriptor.SetValue(instance, value);
			return descriptor.GetValue(instance);
		}

		// A type editor opens its dialog and writes the edited value back to the property
		[Fact]
		public void TextTypeEditor_SchreibtBearbeitetenTextZurueck()
		{
			var module = new TextModule { Key = "Schiff", Content = "ALRATO" };

			var wert = Bearbeite(module, nameof(TextModule.Content), form => form.Controls.OfType<TextBox>().Single().Text = "ALRATO / DBCD");

			Assert.Equal("ALRATO / DBCD", wert);
		}

		[Fact]
		public void PositionTypeEditor_SchreibtPositionZurueck()
		{
			var teilAufgabe = new TeilaufgabePosEingabe { Position = new Position { BreiteGrad = 54, LaengeGrad = 10 } };

			var wert = (Position)Bearbeite(teilAufgabe, nameof(TeilaufgabePosEingabe.Position), form => { });

			Assert.Same(wert, teilAufgabe.Position);
			Assert.Equal(54, wert.BreiteGrad);
			Assert.Equal(10, wert.LaengeGrad);
		}

		// The AIS model - static data created by the editor and carried through an exercise file
		[Fact]
		public void AisZiel_StatischeDatenAnlegenUndSpeichern()
		{
			var target = new AisSimulatedTarget { Mmsi = new Mmsi("244123456"), StationClass = AisStationClass.ClassB, Latitude = 53.5, Longitude = 8.1 };
			var descriptor = TypeDescriptor.GetProperties(target)[nameof(AisSimulatedTarget.StaticData)];
			var editor = (UITypeEditor)descriptor.GetEditor(typeof(UITypeEditor));
			var context = new Context(target, descriptor);

			descriptor.SetValue(target, editor.EditValue(context, null, target.StaticData));
			target.StaticData.Name = "ALRATO";

			Assert.Equal("244123456", target.StaticData.Mmsi.Nr);
			Assert.Equal(AisStationClass.ClassB, target.StaticData.StationClass);

			var teilAufgabe = new TeilAufgabeEmpfangAis { Targets = new System.Collections.Generic.List<AisSimulatedTarget> { target }, DurationSeconds = 60 };
			var serializer = new DataContractSerializer(typeof(TeilAufgabe), AufgabenCollection.KnownTypes());
			var stream = new MemoryStream();
			serializer.WriteObject(stream, teilAufgabe);
			stream.Position = 0;
			var gelesen = ((TeilAufgabeEmpfangAis)serializer.ReadObject(stream)).Targets.Single();
			Assert.Equal(53.5, gelesen.Latitude);
			Assert.Equal("ALRATO", gelesen.StaticData.Name);
			Assert.Equal("244123456", gelesen.StaticData.Mmsi.Nr);

			Assert.Null(editor.EditValue(context, null, target.StaticData)); // „…“ entfernt sie wieder
		}

		private sealed class Context : ITypeDescriptorContext
		{
			public Context(object instance, PropertyDescriptor descriptor)
			{
				Instance = instance;
				PropertyDescriptor = descriptor;
			}

			public IContainer Container => null;

			public object Instance { get; }

			public PropertyDescriptor PropertyDescriptor { get; }

			public object GetService(Type serviceType) => null;

			public void OnComponentChanged()
			{
			}

			public bool OnComponentChanging() => true;
		}
	}
}

namespace SrcTutor.Tests.Aufgaben
{
	/// <summary>WinForms-Dialoge unter Mono nicht parallel zu anderen Tests zeigen</summary>
	[Xunit.CollectionDefinition(Name, DisableParallelization = true)]
	public class WinFormsCollection
	{
		public const string Name = "Aufgaben WinForms";
	}
}
