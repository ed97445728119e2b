using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadioHandsetCheck;
using wclBluetooth;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class FormHandheldTestTests
    {
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        private static void WithForm(HandsetType type, string deviceId, System.Action<FormHandheldTest> test)
        {
            HandsetBench.OnUiThread(() =>
            {
                using (HandsetBench.ChooseHandset(type, deviceId))
                using (var form = new FormHandheldTest())
                {
                    HandsetBench.InstallUiContext();
                    form.Show();
                    try
                    {
                        test(form);
                    }
                    finally
                    {
                        form.Close(); // unsubscribes the form from the shared handset and Bluetooth events
                    }
                }
            });
        }

        [Fact]
        public void ListsConnects_LightsIndicatorPerKey_RefreshesAndDisconnects()
        {
            var remote = SimulatedRemoteDevice.Add(0x001A7DDA7301, "GST PTT");
            SimulatedRemoteDevice later = null;
            try
            {
                WithForm(HandsetType.SprechfunkTaschengeraet, "001A7DDA7301", form =>
                {
                    var handsets = Find<ComboBox>(form, "comboBoxHandset");
                    var devices = Find<ComboBox>(form, "comboBoxDevice");
                    var connect = Find<Button>(form, "buttonConnect");
                    var disconnect = Find<Button>(form, "buttonDisconnect");
                    var refresh = Find<Button>(form, "buttonRefresh");
                    var ptt = Find<Label>(form, "labelIndicator1");
                    var log = Find<TextBox>(form, "textBoxLog");

                    Assert.True(HandsetBench.WaitUntil(() => devices.Items.Count == 1 && refresh.Enabled));
                    Assert.Equal(new[] { "GST Bluetooth", "Kenwood Bluetooth", "DAILY Classic" },
                        handsets.Items.Cast<object>().Select(handsets.GetItemText));
                    Assert.Equal("GST Bluetooth", handsets.Text);
                    Assert.Equal("GST PTT (001A7DDA7301)", devices.Text);

                    later = SimulatedRemoteDevice.Add(0x001A7DDA7302, "Kenwood PTT");
                    refresh.PerformClick();
                    Assert.True(HandsetBench.WaitUntil(() => devices.Items.Count == 2 && refresh.Enabled));

                    connect.PerformClick();
                    Assert.True(HandsetBench.WaitUntil(() => remote.IsConnected && disconnect.Enabled && !connect.Enabled));

                    remote.Send("+PTT=P\0");
                    Assert.True(HandsetBench.WaitUntil(() => ptt.BackColor == Color.LimeGreen));
                    var lit = Stopwatch.StartNew();
                    Assert.True(HandsetBench.WaitUntil(() => ptt.BackColor == Color.Gray));
                    Assert.InRange(lit.ElapsedMilliseconds, 250, 5000);
                    Assert.Contains("PTTPush", log.Text);

                    disconnect.PerformClick();
                    Assert.False(remote.IsConnected);
                    Assert.True(connect.Enabled);
                });
            }
            finally
            {
                SimulatedRemoteDevice.Remove(remote);
                if (later != null)
                    SimulatedRemoteDevice.Remove(later);
            }
        }

        [Fact]
        public void FailedConnection_ShowsErrorText()
        {
            var remote = SimulatedRemoteDevice.Add(0x001A7DDA7401, "Kenwood PTT");
            remote.RefuseWithError = wclErrors.WCL_E_CONNECTION_REFUSED;
            try
            {
                WithForm(HandsetType.KenwoodDpl351, "001A7DDA7401", form =>
                {
                    var devices = Find<ComboBox>(form, "comboBoxDevice");
                    var connect = Find<Button>(form, "buttonConnect");
                    Assert.True(HandsetBench.WaitUntil(() => devices.Items.Count == 1 && connect.Enabled));

                    string message = null;
                    using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        closer.Tick += (s, e) =>
                        {
                            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                            if (box == null)
                                return;
                            message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                            box.Close();
                        };
                        closer.Start();
                        connect.PerformClick();
                        Assert.True(HandsetBench.WaitUntil(() => message != null && connect.Enabled));
                    }

                    Assert.Equal("Error connecting to handset: " + RadioHandsetCheck.Common.Utility.ErrorCodeToString(0), message);
                });
            }
            finally
            {
                SimulatedRemoteDevice.Remove(remote);
            }
        }
    }
}
