/*
 * Provides a test window that lets the user pick a handset type and a Bluetooth device, connect
 * through the shared RadioHandsetProxy, and watch its events light indicator labels and fill a
 * timestamped log. The proxy and Bluetooth manager singletons raise events that may arrive off the
 * UI thread, so each handler re-posts itself to the form before touching controls.
 * PopulateHandsets rebuilds both lists and sets which controls are enabled from the connection
 * state. The constructor, the connection-state handler and the button handlers all call it.
 * Subscriptions made in the constructor are removed on close, before the proxy is disconnected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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

        /// <summary>
        /// Built once in the constructor from the proxy's handset list and never rebuilt
        /// afterwards.
        /// </summary>
        private List<TaggedValue<RadioHandsetCheck.Common.RadioHandsetInfo>> handsets;
        /// <summary>
        /// Starts empty and is replaced as a whole on each device refresh, so the device list is
        /// blank until the first refresh completes.
        /// </summary>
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

        public FormHandheldTest()
        {
            InitializeComponent();
            Text = RadioHandsetCheckRes.LocalizedText;

            handsets = RadioHandsetProxy.Handsets
                .Select(h => new TaggedValue<RadioHandsetCheck.Common.RadioHandsetInfo> { Label = h.Description, Value = h })
                .ToList();
            dumpDevices = new List<TaggedValue<RadioHandsetCheck.Common.RadioHandsetDeviceInfo>>();

            RadioHandsetProxy.Instance.EventOccured += Handset_EventOccured;
            RadioHandsetProxy.Instance.IsConnectedChanged += Handset_IsConnectedChanged;
            RadioHandsetProxy.Instance.LogMessageOccured += Handset_LogMessageOccured;
            BluetoothManagerContainer.Instance.LogMessageOccured += Handset_LogMessageOccured;

            // Runs before Load, so the device list is still empty here and the device box gets no
            // selection.
            PopulateHandsets(RadioHandsetProxy.Instance.IsConnected);
            Load += async (sender, e) => await RefreshDevicesAsync();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The proxy and Bluetooth manager outlive this form, so the handlers must be detached
            // or they would keep calling into a closed form.
            RadioHandsetProxy.Instance.EventOccured -= Handset_EventOccured;
            RadioHandsetProxy.Instance.IsConnectedChanged -= Handset_IsConnectedChanged;
            RadioHandsetProxy.Instance.LogMessageOccured -= Handset_LogMessageOccured;
            BluetoothManagerContainer.Instance.LogMessageOccured -= Handset_LogMessageOccured;
            RadioHandsetProxy.Instance.Disconnect();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Fills the handset and device lists (selecting the stored choice) and enables what fits the connection state
        /// </summary>
        private void PopulateHandsets(bool connected)
        {
            var proxy = RadioHandsetProxy.Instance;

            comboBoxHandset.BeginUpdate();
            comboBoxHandset.Items.Clear();
            // The type argument is irrelevant to nameof; this yields the property name "Label".
            comboBoxHandset.DisplayMember = nameof(TaggedValue<int>.Label);
            comboBoxHandset.Items.AddRange(handsets.Cast<object>().ToArray());
            // FindIndex returns -1 when the stored handset type is not in the list, and Math.Max
            // turns that into the first entry.
            comboBoxHandset.SelectedIndex = Math.Max(0, handsets.FindIndex(h => h.Value.HandsetType == proxy.HandsetType));
            comboBoxHandset.EndUpdate();

            comboBoxDevice.BeginUpdate();
            comboBoxDevice.Items.Clear();
            comboBoxDevice.DisplayMember = nameof(TaggedValue<int>.Label);
            comboBoxDevice.Items.AddRange(dumpDevices.Cast<object>().ToArray());
            // Setting index 0 on an empty box would throw, so a selection is only made once
            // devices exist.
            if (dumpDevices.Count > 0)
            {
                comboBoxDevice.SelectedIndex = Math.Max(0, dumpDevices.FindIndex(d => d.Value.Id == proxy.DeviceId));
            }
            comboBoxDevice.EndUpdate();

            comboBoxHandset.Enabled = !connected;
            // The device box is usable only when disconnected and the chosen handset accepts a
            // device.
            comboBoxDevice.Enabled = !connected && SelectedHandset?.DeviceSelectionAllowed == true;
            buttonRefresh.Enabled = !connected;
            buttonConnect.Enabled = !connected;
            buttonDisconnect.Enabled = connected;
        }

        private RadioHandsetCheck.Common.RadioHandsetInfo SelectedHandset =>
            (comboBoxHandset.SelectedItem as TaggedValue<RadioHandsetCheck.Common.RadioHandsetInfo>)?.Value;

        private RadioHandsetCheck.Common.RadioHandsetDeviceInfo SelectedDevice =>
            (comboBoxDevice.SelectedItem as TaggedValue<RadioHandsetCheck.Common.RadioHandsetDeviceInfo>)?.Value;

        private void comboBoxHandset_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled on the handset box stands in for "not connected", since PopulateHandsets
            // disables it while connected.
            comboBoxDevice.Enabled = comboBoxHandset.Enabled && SelectedHandset?.DeviceSelectionAllowed == true;
        }

        /// <summary>
        /// Stores the chosen handset and device and locks the controls while connecting
        /// </summary>
        private void RunConnect()
        {
            var handset = SelectedHandset;
            // A device left selected from an earlier handset is ignored when the current handset
            // does not accept one.
            var device = handset?.DeviceSelectionAllowed == true ? SelectedDevice : null;

            comboBoxHandset.Enabled = false;
            comboBoxDevice.Enabled = false;
            buttonRefresh.Enabled = false;
            buttonConnect.Enabled = false;
            // Every control is locked, Disconnect included. Only a later PopulateHandsets call
            // unlocks them, either from the connection-state handler or from the failure path in
            // buttonConnect_Click.
            buttonDisconnect.Enabled = false;

            // With no selection, the handset type becomes None and the device id becomes null.
            RadioHandsetProxy.Instance.SelectHandset(handset?.HandsetType ?? HandsetType.None, device?.Id);
            WriteLog($"Connecting to {handset?.Description} {device?.Description}");
        }

        private Task<int> ConnectHandsetAsync()
        {
            return RadioHandsetProxy.Instance.ConnectAsync();
        }

        private async Task RefreshDevicesAsync()
        {
            // PopulateHandsets at the end re-enables this button, but only while not connected.
            buttonRefresh.Enabled = false;
            var devices = await BluetoothManagerContainer.Instance.GetDeviceListAsync();
            dumpDevices = devices
                .Select(d => new TaggedValue<RadioHandsetCheck.Common.RadioHandsetDeviceInfo>
                {
                    Label = $"{d.Name} ({d.Address})",
                    Value = new RadioHandsetCheck.Common.RadioHandsetDeviceInfo(d.Name, d.Address)
                })
                .ToList();
            WriteLog($"{dumpDevices.Count} Bluetooth device(s) found");
            PopulateHandsets(RadioHandsetProxy.Instance.IsConnected);
        }

        private async void buttonRefresh_Click(object sender, EventArgs e)
        {
            await RefreshDevicesAsync();
        }

        private void buttonDisconnect_Click(object sender, EventArgs e)
        {
            RadioHandsetProxy.Instance.Disconnect();
            PopulateHandsets(false);
        }

        private void Handset_IsConnectedChanged(bool connected)
        {
            if (InvokeRequired)
            {
                // BeginInvoke posts the call to the UI thread without blocking the thread that
                // raised the event, then the re-entered call takes the branch below.
                BeginInvoke(new Action<bool>(Handset_IsConnectedChanged), connected);
                return;
            }
            WriteLog(connected ? "Connected" : "Disconnected");
            PopulateHandsets(connected);
        }

        private void Handset_EventOccured(object sender, RadioHandsetEvent e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<RadioHandsetEvent>(Handset_EventOccured), sender, e);
                return;
            }

            switch (e)
            {
                case RadioHandsetEvent.PTTPush:
                // Push and release share the first indicator, so holding the key shows two
                // flashes.
                case RadioHandsetEvent.PTTRelease:
                    LightIndicator(labelIndicator1);
                    break;
                case RadioHandsetEvent.ChannelUp:
                    LightIndicator(labelIndicator2);
                    break;
                case RadioHandsetEvent.ChannelDown:
                    LightIndicator(labelIndicator3);
                    break;
            }
            // None and any value not matched above light nothing but are still logged by name.
            WriteLog(e.ToString());
        }

        private void Handset_LogMessageOccured(object sender, string message)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<string>(Handset_LogMessageOccured), sender, message);
                return;
            }
            WriteLog(message);
        }

        /// <summary>
        /// Lights an indicator for STANDBY_TIME
        /// </summary>
        private void LightIndicator(Label indicator)
        {
            // Each label keeps its own timer in Tag, created on first use and reused afterwards.
            var timer = indicator.Tag as Timer;
            if (timer == null)
            {
                // Added to the form's components container rather than left unowned.
                timer = new Timer(components) { Interval = (int)STANDBY_TIME.TotalMilliseconds };
                timer.Tick += (sender, e) =>
                {
                    timer.Stop();
                    indicator.BackColor = COLOR_OFF;
                };
                indicator.Tag = timer;
            }
            // Stopping before starting restarts the countdown, so rapid events keep the label lit.
            // Events at 0 ms and 200 ms turn it off at about 533 ms, not 333 ms.
            timer.Stop();
            indicator.BackColor = COLOR_ON;
            timer.Start();
        }

        private void WriteLog(string message)
        {
            // Each entry begins with a 24-hour time with milliseconds, followed by the message on
            // its own line.
            textBoxLog.AppendText($"{DateTime.Now:HH:mm:ss.fff} {message}{Environment.NewLine}");
        }

        /// <summary>
        /// Entry point for connecting to handset for use
        /// </summary>
        private async void buttonConnect_Click(object sender, EventArgs e)
        {
            RunConnect();
            var cnn = await ConnectHandsetAsync();
            // Zero is treated as failure: the error is shown and the controls are unlocked as
            // disconnected. Any other value leaves them locked for the connection-state handler to
            // restore.
            if (cnn == 0)
            {
                MessageBox.Show("Error connecting to handset: " + RadioHandsetCheck.Common.Utility.ErrorCodeToString(cnn));
                PopulateHandsets(false);
                return;
            }
        }
    }
}
