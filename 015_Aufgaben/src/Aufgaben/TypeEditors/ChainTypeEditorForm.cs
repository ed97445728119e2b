using System.ComponentModel;
using System.Windows.Forms;
using Aufgaben.Teilaufgaben;
using CommonLib;
using CommonLib.Helper;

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

	}

	public class GwKwRenbelixCallTypeEditorForm : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private FunkCommon.Renbelix.GwKwRenbelixCallEditControl renbelixCallEditControl1;
	}
}
