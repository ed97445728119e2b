/*
 * A feedback form. Its public properties carry the user's name, first name, mail, telephone,
 * subject and text, which are entered in hinted TextBoxEx and RichTextBoxEx controls. Product
 * name, number and id string, the beta marker and the user data source are readonly, so only a
 * constructor can set them. A thread, a parameter string, a response string and an instance string
 * hold the state of a send to URL.
 */
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using CommonLib.Shared;

namespace CommonLib.Generics
{
    public class FeedbackForm : Form
    {
        static readonly Log.ILog _log = Log.LogManager.MakeLogger();

        /// <summary>
        /// As a public const, the address is compiled into any assembly that reads it, so a change
        /// here needs those assemblies rebuilt too.
        /// </summary>
        public const string URL = "https://reports.example/software/srctutor/Receive_AppFeedbackData.php";

        // Daten für das FeedbackForm zur Übertragung
        readonly string	_productName;
        readonly string	_productNumber;
        readonly string	_productIdString;

        string			_urlParameter;
        Thread			_thread;
        string			_response;
        readonly IBenutzerdaten	_userDataSource;
        string			_instance;
        readonly string	_isBeta;

        #region Eigenschaften

        /// <summary>
        /// Private and typed as string, unlike the public input properties.
        /// </summary>
        private string Senden { get; set; }
        public string UserName { get; set; }
        public string UserVorame { get; set; }
        public string Mail { get; set; }
        public string Telephone { get; set; }
        public string Betreff { get; set; }
        public string Inhalt { get; set; }
        #endregion
        System.ComponentModel.IContainer components;
        private CommonLib.Controls.TextBoxEx textBoxName;
        private CommonLib.Controls.TextBoxEx textBoxVorname;
        private CommonLib.Controls.TextBoxEx textBoxMail;
        private CommonLib.Controls.RichTextBoxEx richTextBoxInhalt;
        private GroupBox groupBox1;
        private PictureBox pictureBoxInfo;
        private Button btnSendDump;
        private Button btnCancel;
        private Label labelBoxVorname;
        private Label labelBoxMail;
        private Label labelBoxName;
        private Label labelInhalt;
        private CommonLib.Controls.TextBoxEx textBox1;
        private Label label1;
        private ComboBox comboBox1;
        private Label label2;
        private PictureBox pictureBoxClose;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private CommonLib.Controls.TextBoxEx textBoxTelephone;
        private Label label3;
    }
}
