using System.ComponentModel;
using System.Windows.Forms;
using CommonLib;
using MisaTor;
using FunkCommon.Renbelix;

namespace FunkCommon
{
	public class PositionTypeEditorForm : Form
	{
		private IContainer components;
		private PictureBox picLogo;
		private Panel panelTitel;
		private Label lblTitel;
		private ToolTip toolTipCancel;
		private Label lblTime;
		private Label lblPosition;
		private PositionEditControl positionEditControlPosition;
		private TimeEditControl timeEditControlTime;
		private ToolTip toolTipOK;
		private ToolTip toolTipTime;
		private Label label2;
		private Button buttonOk;
		private Button buttonCancel;

		public PositionTypeEditorForm(Position value)
		{
			InitializeComponent();
			if (value != null)
			{
				positionEditControlPosition.SetPosition(value);
				if (!value.IsZeitEmpty)
					timeEditControlTime.Time = value.Zeit;
			}
		}

		/// <summary>Die eingegebene Position mit Zeit</summary>
		public Position Value
		{
			get
			{
				var position = positionEditControlPosition.GetPosition();
				if (position != null && timeEditControlTime.Time.HasValue)
					position.Zeit = timeEditControlTime.Time.Value;
				return position;
			}
		}

		private void InitializeComponent()
		{
			components = new Container();
			panelTitel = new Panel { Dock = DockStyle.Top, Height = 40 };
			picLogo = new PictureBox { Location = new System.Drawing.Point(4, 4), Size = new System.Drawing.Size(32, 32) };
			lblTitel = new Label { Text = "Position eingeben", Location = new System.Drawing.Point(44, 12), AutoSize = true };
			panelTitel.Controls.AddRange(new Control[] { picLogo, lblTitel });
			lblPosition = new Label { Text = "Position:", Location = new System.Drawing.Point(12, 56), AutoSize = true };
			positionEditControlPosition = new PositionEditControl { Location = new System.Drawing.Point(90, 52) };
			lblTime = new Label { Text = "Zeit (UTC):", Location = new System.Drawing.Point(12, positionEditControlPosition.Bottom + 12), AutoSize = true };
			timeEditControlTime = new TimeEditControl { Location = new System.Drawing.Point(90, positionEditControlPosition.Bottom + 8), Width = 80 };
			label2 = new Label { Text = "hh:mm", Location = new System.Drawing.Point(176, positionEditControlPosition.Bottom + 12), AutoSize = true };
			buttonOk = new Button { Name = "buttonOk", Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(90, timeEditControlTime.Bottom + 16) };
			buttonCancel = new Button { Name = "buttonCancel", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(buttonOk.Right + 8, timeEditControlTime.Bottom + 16) };
			toolTipOK = new ToolTip(components);
			toolTipCancel = new ToolTip(components);
			toolTipTime = new ToolTip(components);
			toolTipOK.SetToolTip(buttonOk, "Position übernehmen");
			toolTipCancel.SetToolTip(buttonCancel, "Abbrechen");
			toolTipTime.SetToolTip(timeEditControlTime, "Zeit der Position (leer = keine)");
			ClientSize = new System.Drawing.Size(System.Math.Max(positionEditControlPosition.Right, buttonCancel.Right) + 12, buttonOk.Bottom + 12);
			Controls.AddRange(new Control[] { panelTitel, lblPosition, positionEditControlPosition, lblTime, timeEditControlTime, label2, buttonOk, buttonCancel });
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Position";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				components?.Dispose();
			base.Dispose(disposing);
		}
	}
}
