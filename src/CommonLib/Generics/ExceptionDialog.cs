/*
 * A form for reporting an exception. The exception is readonly, so only a constructor can set it.
 * Private string properties cover the type, source, message and stack trace of it and of its inner
 * exception, along with version, system, program and form data. A thread field, a fixed endpoint
 * and a parameter string hold the state for sending.
 */
using System;
using System.Threading;
using System.Windows.Forms;


namespace CommonLib.Generics
{
    public class ExceptionDialog : Form
    {
        static readonly Log.ILog _log = Log.LogManager.MakeLogger();

        Thread			_thread;
        const string	_url = "https://reports.example/software/srctutor/Receive_ExceptionData.php";
        string			_urlParameter;

        readonly Exception	_exception;
        public int		exceptionLevel;
        
        string			_formName;		//Name des zulätzlichen Formulars

        #region Eigenschaften

        /// <summary>
        /// Senden and Form are the only properties here with a setter; all others are get-only.
        /// </summary>
        bool Senden { get; set; }
        string Version { get; }
        bool Geraet { get; }
        string GUID { get; }
        string Betriebssystem { get; }
        string Timestamp { get; }
        string Programm { get; }
        string EXTyp { get; }
        string EXSource { get; }
        string EXMessage { get; }
        string EXStackTrace { get; }
        string EXInnerType { get; }
        string EXInnerSource { get; }
        string EXInnerMessage { get; }
        string EXInnerStackTrace { get; }
        string EXCompleteStackTrace { get; }
        string AppFixed { get; }
        string Form { get; set; }
        string FormFixed { get; }
        string FormVariable { get; }
        #endregion
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxRadierer;
        private CommonLib.Controls.PictureBoxEx pictureBoxMagnifier;
        private FlowLayoutPanel flpChoices;
        private RichTextBox rtbDescription;
        private Button btnCancel;
        private Button btnSendDump;
        private Button btnDoNotSend;
        private PictureBox pictureBoxInfo;
        private Label Headline;
        private Label Description;
    }
}
