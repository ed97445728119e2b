/*
 * Declares a user control that holds an outward send callback, a private ReceiveWorker reference
 * and its child controls: two buttons, one text box, seven combo boxes and nine labels, set in two
 * table layouts, a panel and a flow panel.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;

namespace GalleLix.TalsaLin
{
    public class LesEgcControl : UserControl
    {
        private static readonly ILog Log = null;

        /// <summary>
        /// The callback takes a plain object, so the signature puts no check on what is passed.
        /// </summary>
        public Action<object> SendDataAction { get; set; }

        /// <summary>
        /// The setter is private, so a worker can be attached only from inside this class.
        /// </summary>
        private ReceiveWorker Worker { get; set; }

        private IContainer components = null;

        private Button button1;

        private TextBox textBox1;

        private Button button2;

        private Label label1;

        private Label label2;

        private ComboBox comboBox1;

        private Label label3;

        private ComboBox comboBox2;

        private Label label4;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label5;

        private ComboBox comboBox3;

        private ComboBox comboBox4;

        private Label label6;

        private ComboBox comboBox5;

        private Label label7;

        private TableLayoutPanel tableLayoutPanel2;

        private ComboBox comboBox6;

        private Label label8;

        private ComboBox comboBox7;

        private Label label9;

        private Panel panel1;

        private FlowLayoutPanel flowLayoutPanel1;
    }
}
