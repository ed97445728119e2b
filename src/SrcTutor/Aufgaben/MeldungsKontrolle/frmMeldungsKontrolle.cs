using Aufgaben.Ausfueherung;
using SprechfunkAudioControls.Alvas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Src_Tutor.Aufgaben;
using CommonLib.Log;
using FunkCommon.Benutzer;

namespace Aufgaben.MeldungsKontrolle
{
    public class FormMeldungsKontrolle : Form
    {
        /// <summary>
        /// Resolved through reflection, so the logger is keyed by this form's own type. Being
        /// static, one logger serves every instance.
        /// </summary>
        private static readonly ILog log = CommonLib.Log.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        private readonly MeldungsKontroleParameter _meldungsKontroleParameter;
        private eTeilaufgabenResult _ausfuehrungsResult;
        /// <summary>
        /// Readonly, so the user data can only be assigned in a constructor and stays the same for
        /// the form's lifetime.
        /// </summary>
        public readonly Benutzerdaten Benutzer;

        private IContainer components;
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private SplitContainer splitContainer1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private AufgabenPlayer aufgabenPlayer;
        private Label label2;
        private PictureBox pictureBox1;
        private FlowLayoutPanel flowLayoutPanel1;
        private TabPage tabPage2;
        private MusterLoesungPlayerEx musterLoesungPlayer;
        private Label label3;
        private TextBox textBox4;
        private Panel panel1;

        public Size MainFormStartSize { get; set; }
    }
}
