using System.ComponentModel;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Helper;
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
	}
}
