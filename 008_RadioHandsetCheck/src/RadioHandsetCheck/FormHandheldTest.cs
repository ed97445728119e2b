using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RadioHandsetCheck
{
    public partial class FormHandheldTest : Form
    {
        // LED color corresponding to activity or not
        static readonly System.Drawing.Color COLOR_ON = System.Drawing.Color.LimeGreen;
        static readonly System.Drawing.Color COLOR_OFF = System.Drawing.Color.Gray;
        // Duration to light up before returning to off state
        static readonly TimeSpan STANDBY_TIME = TimeSpan.FromMilliseconds(333);

        private List<TaggedValue<RadioHandsetCheck.Common.RadioHandsetInfo>> handsets;
        private List<TaggedValue<RadioHandsetCheck.Common.RadioHandsetDeviceInfo>> dumpDevices;
        private System.ComponentModel.IContainer components;
        private Label labelIndicator1;
        private Label labelIndicator2;
        private Label labelIndicator3;
        private GroupBox groupBoxIndicators;
        private GroupBox groupBoxLog;
        private TextBox textBoxLog;
        private GroupBox groupBoxHandset;
        private Label labelHandset;
        private ComboBox comboBoxHandset;
        private Label labelDevice;
        private ComboBox comboBoxDevice;
        private Button buttonRefresh;
        private Button buttonDisconnect;
        private Button buttonConnect;

        /// <summary>
        /// Entry point for connecting to handset for use
        /// </summary>
        private async void buttonConnect_Click(object sender, EventArgs e)
        {
            RunConnect();
            var cnn = await ConnectHandsetAsync();
            if (cnn == 0)
            {
                MessageBox.Show("Error connecting to handset: " + RadioHandsetCheck.Common.Utility.ErrorCodeToString(cnn));
                PopulateHandsets(false);
                return;
            }
        }
    }
}
