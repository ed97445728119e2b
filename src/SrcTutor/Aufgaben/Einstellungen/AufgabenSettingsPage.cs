using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Interfaces;
using CommonLib.Shared;
using Src_Tutor.Aufgaben;

namespace Aufgaben.Einstellungen
{
	public class AufgabenSettingsPage : SettingsPageBase
	{
		#region Member

		private IContainer components;
		private GroupBox gbTutorBedienungVonText;
		private CheckBox chckbxMessageByAudible;
		private GroupBox gbTutorSpracheDer;
		private Label lblTutorSchnittstelleTextMessageLanguage;
		private ComboBox cbxTutorSchnittstelleTextMessageLanguage;
		private GroupBox grpImpport;
		private Button cmdImportTask;
		private Label label7;
		private GroupBox groupBox3;
		private ComboBox cbBrasavioLanguage;
		private Label label4;
		private bool messageKeyChanged;
		#endregion

		internal const string KeySprachAusgabe = "Aufgaben.SprachAusgabe";
		internal const string KeyTextMessageLanguage = "Aufgaben.TextMessageLanguage";
		internal const string KeyBrasavioLanguage = "Aufgaben.BrasavioLanguage";

		private static readonly string[] Sprachen = { "de", "en" };

		public AufgabenSettingsPage(IBenutzerdaten benutzer)
		{
			Benutzer = benutzer;
			InitializeComponent();
			chckbxMessageByAudible.Checked = benutzer.GetDaten(KeySprachAusgabe, SprachAusgabe.Text) == SprachAusgabe.Audio;
			cbxTutorSchnittstelleTextMessageLanguage.SelectedItem = benutzer.GetDaten(KeyTextMessageLanguage, Sprachen[0]);
			cbBrasavioLanguage.SelectedItem = benutzer.GetDaten(KeyBrasavioLanguage, Sprachen[1]);
			messageKeyChanged = false;
			IsDirty = false;
			chckbxMessageByAudible.CheckedChanged += (s, e) => { messageKeyChanged = true; IsDirty = true; };
			cbxTutorSchnittstelleTextMessageLanguage.SelectedIndexChanged += (s, e) => { messageKeyChanged = true; IsDirty = true; };
			cbBrasavioLanguage.SelectedIndexChanged += (s, e) => IsDirty = true;
			cmdImportTask.Click += CmdImportTask_Click;
		}

		/// <summary>Ordner, in den Aufgabendateien importiert werden</summary>
		public static string AufgabenFolder => Path.Combine(FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderSrcTutor, AufgabenDefines.DefaultRelativePath);

		public override bool Save()
		{
			if (messageKeyChanged)
			{
				Benutzer.SaveDaten(KeySprachAusgabe, chckbxMessageByAudible.Checked ? SprachAusgabe.Audio : SprachAusgabe.Text);
				Benutzer.SaveDaten(KeyTextMessageLanguage, cbxTutorSchnittstelleTextMessageLanguage.SelectedItem);
				messageKeyChanged = false;
			}
			Benutzer.SaveDaten(KeyBrasavioLanguage, cbBrasavioLanguage.SelectedItem);
			return Benutzer.Speichern() && base.Save();
		}

		/// <summary>Kopiert Aufgabendateien in den Aufgabenordner.</summary>
		public static void ImportAufgabenDateien(params string[] files)
		{
			Directory.CreateDirectory(AufgabenFolder);
			foreach (var file in files)
				File.Copy(file, Path.Combine(AufgabenFolder, Path.GetFileName(file)), true);
		}

		private void CmdImportTask_Click(object sender, EventArgs e)
		{
			using (var dialog = new OpenFileDialog { Multiselect = true, Filter = "Aufgaben|*" + AufgabenDefines.FileExtension + ";*." + AufgabenCollection.DefaultFileExtensionXml + ";*." + AufgabenCollection.DefaultFileExtension })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
					ImportAufgabenDateien(dialog.FileNames);
			}
		}

		private void InitializeComponent()
		{
			components = new Container();
			gbTutorBedienungVonText = new GroupBox { Text = "Bedienung von Textmeldungen", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(400, 52) };
			chckbxMessageByAudible = new CheckBox { Text = "Meldungen hörbar ausgeben (Audio statt Text)", Location = new System.Drawing.Point(12, 22), AutoSize = true };
			gbTutorBedienungVonText.Controls.Add(chckbxMessageByAudible);
			gbTutorSpracheDer = new GroupBox { Text = "Sprache der Textmeldungen", Location = new System.Drawing.Point(8, 66), Size = new System.Drawing.Size(400, 52) };
			lblTutorSchnittstelleTextMessageLanguage = new Label { Text = "Sprache:", Location = new System.Drawing.Point(12, 24), AutoSize = true };
			cbxTutorSchnittstelleTextMessageLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, 20), Width = 80 };
			cbxTutorSchnittstelleTextMessageLanguage.Items.AddRange(Sprachen);
			gbTutorSpracheDer.Controls.AddRange(new Control[] { lblTutorSchnittstelleTextMessageLanguage, cbxTutorSchnittstelleTextMessageLanguage });
			groupBox3 = new GroupBox { Text = "Brasavio", Location = new System.Drawing.Point(8, 124), Size = new System.Drawing.Size(400, 52) };
			label4 = new Label { Text = "Sprache:", Location = new System.Drawing.Point(12, 24), AutoSize = true };
			cbBrasavioLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(120, 20), Width = 80 };
			cbBrasavioLanguage.Items.AddRange(Sprachen);
			groupBox3.Controls.AddRange(new Control[] { label4, cbBrasavioLanguage });
			grpImpport = new GroupBox { Text = "Import", Location = new System.Drawing.Point(8, 182), Size = new System.Drawing.Size(400, 56) };
			label7 = new Label { Text = "Aufgabendateien importieren:", Location = new System.Drawing.Point(12, 26), AutoSize = true };
			cmdImportTask = new Button { Text = "Importieren…", Location = new System.Drawing.Point(280, 20), Width = 100 };
			grpImpport.Controls.AddRange(new Control[] { label7, cmdImportTask });
			Controls.AddRange(new Control[] { gbTutorBedienungVonText, gbTutorSpracheDer, groupBox3, grpImpport });
			Size = new System.Drawing.Size(420, 250);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}
	}

	#region Enums

	[Serializable]
	public enum SprachAusgabe
	{
		Text,
		Audio
	}

	[Serializable]
	public enum SprachEingabe
	{
		Tastatur,
		Mikrofon
	}
	#endregion
}
