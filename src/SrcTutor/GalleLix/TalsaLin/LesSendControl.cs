/*
 * Declares a send user control with public constants, an outward send callback, a delegate that
 * yields a list of partner number strings and a private ReceiveWorker. Its child controls are one
 * button, one text box, four combo boxes and six labels in a table layout, a flow panel, a panel
 * and a tool tip.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin.Logic;
using GalleLix.TalsaLin.Properties;

namespace GalleLix.TalsaLin
{
    public class LesSendControl : UserControl
    {
        /// <summary>
        /// Public const values are copied into any assembly that references them when that assembly
        /// is compiled.
        /// </summary>
        public const string Les = "LES";

        public const string AutomaticRegion = "580";

        private static readonly ILog Log = null;

        public Action<object> SendDataAction { get; set; }

        private Func<IList<string>> partnerNumbersProvider;

        private ReceiveWorker Worker { get; set; }

        private IContainer components = null;

        private Button button1;

        private TextBox textBox1;

        private Label label1;

        private Label label2;

        private ComboBox comboBox1;

        private Label label3;

        private Label label4;

        private Label label5;

        private TableLayoutPanel tableLayoutPanel1;

        private ComboBox comboBox2;

        private ComboBox comboBox3;

        private ComboBox comboBox4;

        private Label label6;

        private FlowLayoutPanel flowLayoutPanel1;

        private Panel panel1;

        private ToolTip toolTip1;
    }
}
