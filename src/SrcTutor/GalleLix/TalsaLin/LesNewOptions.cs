/*
 * Declares an options user control with five check boxes, a label and a combo box in four group
 * boxes, plus a lock object, a ReceiveWorker reference, a refresh flag that starts false and a
 * UIRefreshRequired event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin.Logic;

namespace GalleLix.TalsaLin
{
    public class LesOptionsControl : UserControl
    {
        private readonly object syncRoot;

        private ReceiveWorker worker;

        private bool isRefreshing = false;

        public event EventHandler UIRefreshRequired;

        private IContainer components = null;

        private GroupBox groupBox1;

        private CheckBox checkBox1;

        private Label label1;

        private CheckBox checkBox2;

        private GroupBox groupBox2;

        private CheckBox checkBox3;

        private CheckBox checkBox4;

        private GroupBox groupBox3;

        private CheckBox checkBox5;

        private GroupBox groupBox4;

        private ComboBox comboBox1;
    }
}
