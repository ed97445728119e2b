using System.Threading.Tasks;
using CbRadioListenerClient;
using Jalrotor.Framework.Devices.Iow;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class IowTests
    {
        [Fact]
        public async Task IowDeviceManager_ReadsChangedPorts_WritesPorts()
        {
            var sim = HandsetBench.Iow;
            var manager = IowDeviceManager.GetDefaultDevice();
            Assert.Equal(sim.SerialNumber, manager.DeviceSerialNumber);
            Assert.True(manager.IsIow40Device);

            var changed = new TaskCompletionSource<iowPortData>();
            IowDeviceManager.OnPortDataChangedDelegate handler = (s, before, now) =>
            {
                if (now.byPort1 == 0x5A)
                    changed.TrySetResult(now);
            };
            manager.OnPortDataChanged += handler;
            manager.AsyncListenerStart();
            sim.SetInputPort(1, 0x5A);
            try
            {
                Assert.Same(changed.Task, await Task.WhenAny(changed.Task, Task.Delay(3000)));
                Assert.True(manager.AsyncListenerRunning);

                manager.SetPortData(2, 3, false);
                Assert.Equal(0xF7, sim.GetOutputPort(2));
                Assert.Equal(0xFF, sim.GetOutputPort(0));
            }
            finally
            {
                manager.OnPortDataChanged -= handler;
                sim.SetInputPort(1, 0xFF);
                manager.SetPortData(2, 0xFF);
            }
        }

        [Theory]
        [InlineData(2, "Tx")]
        [InlineData(1, "ChUp")]
        [InlineData(0, "ChDown")]
        public void CbRadioInterface_TurnsPort0BitsIntoKeyEvents(int bit, string key)
        {
            var sim = HandsetBench.Iow;
            var radio = new CbRadioInterface();
            Assert.True(radio.CbRadioDeviceConnected);
            var keys = new System.Collections.Concurrent.ConcurrentQueue<string>();
            radio.OnTxButtonKeyDown += _ => keys.Enqueue("TxDown");
            radio.OnTxButtonKeyUp += _ => keys.Enqueue("TxUp");
            radio.OnChUpButtonKeyDown += _ => keys.Enqueue("ChUpDown");
            radio.OnChUpButtonKeyUp += _ => keys.Enqueue("ChUpUp");
            radio.OnChDownButtonKeyDown += _ => keys.Enqueue("ChDownDown");
            radio.OnChDownButtonKeyUp += _ => keys.Enqueue("ChDownUp");
            radio.AsyncListenerStart();

            sim.SetKey(0, bit, true);
            Assert.True(HandsetBench.WaitUntil(() => keys.Count == 1));
            sim.SetKey(0, bit, false);
            Assert.True(HandsetBench.WaitUntil(() => keys.Count == 2));

            Assert.Equal(new[] { key + "Down", key + "Up" }, keys.ToArray());
        }
    }
}
