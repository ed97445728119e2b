using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Src_Tutor.Aufgaben.TypeEditor
{
	/// <summary>
	/// Basis der Aufgaben-Typeditoren: zeigt den Dialog <typeparamref name="TForm"/> modal und uebernimmt bei OK dessen Wert.
	/// </summary>
	public abstract class DialogTypeEditor<TForm> : UITypeEditor where TForm : Form
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			var editorService = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			using (var form = CreateForm(value))
			{
				var result = editorService != null ? editorService.ShowDialog(form) : form.ShowDialog();
				return result == DialogResult.OK ? GetValue(form) : value;
			}
		}

		protected abstract TForm CreateForm(object value);

		protected abstract object GetValue(TForm form);
	}

	/// <summary>Bearbeitet mehrzeiligen Text im <see cref="global::Aufgaben.TypeEditor.TextTypeEditorForm"/>.</summary>
	public class TextTypeEditor : DialogTypeEditor<global::Aufgaben.TypeEditor.TextTypeEditorForm>
	{
		protected override global::Aufgaben.TypeEditor.TextTypeEditorForm CreateForm(object value)
		{
			return new global::Aufgaben.TypeEditor.TextTypeEditorForm(value as string);
		}

		protected override object GetValue(global::Aufgaben.TypeEditor.TextTypeEditorForm form)
		{
			return form.Value;
		}
	}
}

namespace Src_Tutor.Aufgaben.TypeEditor
{
	/// <summary>Bearbeitet eine Position (mit Zeit) im <see cref="FunkCommon.PositionTypeEditorForm"/>.</summary>
	public class PositionTypeEditor : DialogTypeEditor<FunkCommon.PositionTypeEditorForm>
	{
		protected override FunkCommon.PositionTypeEditorForm CreateForm(object value)
		{
			return new FunkCommon.PositionTypeEditorForm(value as FunkCommon.Renbelix.Position);
		}

		protected override object GetValue(FunkCommon.PositionTypeEditorForm form)
		{
			return form.Value;
		}
	}
}

namespace Aufgaben.TypeEditor
{
	using Src_Tutor.Aufgaben.TypeEditor;

	/// <summary>Bearbeitet einen UKW-RENBELIX-Call im <see cref="RenbelixCallTypeEditorForm"/>.</summary>
	public class RenbelixCallTypeEditor : DialogTypeEditor<RenbelixCallTypeEditorForm>
	{
		protected override RenbelixCallTypeEditorForm CreateForm(object value)
		{
			return new RenbelixCallTypeEditorForm(value as FunkCommon.Renbelix.RenbelixCall);
		}

		protected override object GetValue(RenbelixCallTypeEditorForm form)
		{
			return form.Value;
		}
	}

	/// <summary>Bearbeitet einen GW/KW-RENBELIX-Call im <see cref="GwKwRenbelixCallTypeEditorForm"/>.</summary>
	public class GwKwRenbelixCallTypeEditor : DialogTypeEditor<GwKwRenbelixCallTypeEditorForm>
	{
		protected override GwKwRenbelixCallTypeEditorForm CreateForm(object value)
		{
			return new GwKwRenbelixCallTypeEditorForm(value as FunkCommon.Renbelix.GwKwRenbelixCall);
		}

		protected override object GetValue(GwKwRenbelixCallTypeEditorForm form)
		{
			return form.Value;
		}
	}
}
