/*
 * Base about form giving subclasses a protected close button and two link panels. WebAddress and
 * EmailAddress only read and write their fields, and every instance shares one static logger.
 */
using System.Windows.Forms;


namespace CommonLib.Design
{
    public class FormAboutBase : Form
    {
        static readonly Log.ILog _log = Log.LogManager.MakeLogger();

        string _webAddress;
        string _emailAddress;
        private System.ComponentModel.IContainer components;
        protected Button btnClose;
        protected Panel panelWebLink;
        protected Panel MailLink;

        /// <summary>
        /// Internetadresse
        /// </summary>
        public string WebAddress { get { return _webAddress; } set { _webAddress = value; } }

        /// <summary>
        /// Email
        /// </summary>
        public string EmailAddress { get { return _emailAddress; } set { _emailAddress = value; } }
    }
}
