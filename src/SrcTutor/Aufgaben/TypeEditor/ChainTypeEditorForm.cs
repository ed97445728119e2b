using System.ComponentModel;
using System.Windows.Forms;
using Aufgaben.Teilaufgaben;
using CommonLib;

namespace Aufgaben.TypeEditor
{
	public class AITemplateCodewordEditor : StringConverter
	{
		private static readonly string[] AITemplateList;
	}

	public class RenbelixCallTypeEditorForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private FunkCommon.Renbelix.RenbelixCallEditControl renbelixCallEditControl1;

		public RenbelixCallTypeEditorForm(FunkCommon.Renbelix.RenbelixCall value)
		{
			InitializeComponent();
			if (value != null)
				renbelixCallEditControl1.SetRenbelixCall(value);
		}

		public FunkCommon.Renbelix.RenbelixCall Value => renbelixCallEditControl1.GetRenbelixCall();

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			renbelixCallEditControl1 = new FunkCommon.Renbelix.RenbelixCallEditControl { Location = new System.Drawing.Point(8, 8) };
			cmdOK = new System.Windows.Forms.Button { Name = "cmdOK", Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK };
			cmdCancel = new System.Windows.Forms.Button { Name = "cmdCancel", Text = "Abbrechen", DialogResult = System.Windows.Forms.DialogResult.Cancel };
			cmdOK.Location = new System.Drawing.Point(renbelixCallEditControl1.Right - 2 * cmdOK.Width - 8, renbelixCallEditControl1.Bottom + 8);
			cmdCancel.Location = new System.Drawing.Point(renbelixCallEditControl1.Right - cmdCancel.Width, renbelixCallEditControl1.Bottom + 8);
			ClientSize = new System.Drawing.Size(renbelixCallEditControl1.Right + 8, cmdOK.Bottom + 8);
			Controls.AddRange(new System.Windows.Forms.Control[] { renbelixCallEditControl1, cmdOK, cmdCancel });
			AcceptButton = cmdOK;
			CancelButton = cmdCancel;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "RENBELIX-Call";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}

	}

	public class GwKwRenbelixCallTypeEditorForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private FunkCommon.Renbelix.GwKwRenbelixCallEditControl renbelixCallEditControl1;

		public GwKwRenbelixCallTypeEditorForm(FunkCommon.Renbelix.GwKwRenbelixCall value)
		{
			InitializeComponent();
			if (value != null)
				renbelixCallEditControl1.SetRenbelixCall(value);
		}

		public FunkCommon.Renbelix.GwKwRenbelixCall Value => renbelixCallEditControl1.GetRenbelixCall();

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			renbelixCallEditControl1 = new FunkCommon.Renbelix.GwKwRenbelixCallEditControl { Location = new System.Drawing.Point(8, 8) };
			cmdOK = new System.Windows.Forms.Button { Name = "cmdOK", Text = "OK", DialogResult = System.Windows.Forms.DialogResult.OK };
			cmdCancel = new System.Windows.Forms.Button { Name = "cmdCancel", Text = "Abbrechen", DialogResult = System.Windows.Forms.DialogResult.Cancel };
			cmdOK.Location = new System.Drawing.Point(renbelixCallEditControl1.Right - 2 * cmdOK.Width - 8, renbelixCallEditControl1.Bottom + 8);
			cmdCancel.Location = new System.Drawing.Point(renbelixCallEditControl1.Right - cmdCancel.Width, renbelixCallEditControl1.Bottom + 8);
			ClientSize = new System.Drawing.Size(renbelixCallEditControl1.Right + 8, cmdOK.Bottom + 8);
			Controls.AddRange(new System.Windows.Forms.Control[] { renbelixCallEditControl1, cmdOK, cmdCancel });
			AcceptButton = cmdOK;
			CancelButton = cmdCancel;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "GW/KW RENBELIX-Call";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}
	}
}
