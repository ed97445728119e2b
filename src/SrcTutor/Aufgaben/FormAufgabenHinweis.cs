using System.Windows.Forms;
using CommonLib;
using FS.FSControls;
using CommonLib.Log;

namespace Src_Tutor.Aufgaben
{
	public class FormAufgabenHinweis : Form
	{
		public enum eAntwort
		{
			Empty = 0,
			Ok = 1,
			Beenden = 2,
			Wiederholen = 3,
			NaechsteAufgabe = 4,
			NeueAufgabe = 5,
			Ja = 6,
			Nein = 7
		}
		public enum eAntwortButtonSet
		{
			OnlyOk,
			ExtendedButtons,
			YesNo
		}
		private static readonly ILog Log = LogManager.GetInstance(typeof(FormAufgabenHinweis));
		private eAntwort _antwort;
		private System.ComponentModel.IContainer components;
		private FlowLayoutPanel flowLayoutPanel;
		private System.Windows.Forms.WebBrowser webBrowser;
		private System.Windows.Forms.Button buttonAusfuehren;
		private Button buttonWiederholen;
		private Button buttonNeueAufgabe;
		private Button buttonBeenden;
		private PictureBox picture;
		private Button buttonNaechsteAufgabe;
		private Button buttonNein;
		private Button buttonJa;
		private FSSimpleHtmlView simpleHtmlViewMessage;
	}
}
