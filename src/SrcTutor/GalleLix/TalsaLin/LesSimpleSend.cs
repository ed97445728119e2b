/*
 * Declares a simple send user control with a send callback, a delegate that yields partner number
 * strings, a private ReceiveWorker and two tool tip fields. Its child controls are two buttons, a
 * text box, two combo boxes and three labels in a table layout and a flow panel. It also has three
 * public string constants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;

namespace GalleLix.TalsaLin
{
    public class LesSimpleSend : UserControl
    {
        private static readonly ILog Log = null;

        public Action<object> SendDataAction { get; set; }

        private ToolTip toolTip;

        private Func<IList<string>> partnerNumbersProvider;

        private ReceiveWorker Worker { get; set; }

        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label1;

        private ComboBox comboBox1;

        private Button button1;

        private TextBox textBox1;

        private Button button2;

        private ComboBox comboBox2;

        private Label label2;

        private Label label3;

        private FlowLayoutPanel flowLayoutPanel1;

        private ToolTip toolTip1;

        public const string SendMessage = "SendMessage";

        public const string SendEgcSafety = "SendEgcSafety";

        public const string SendEgcDistress = "SendEgcDistress";
    }
}
