using Jalrotor.Framework.Devices.Funk;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class SprechMuschelDeviceTests
    {
        [Fact]
        public void FindsUsbHandset_HandsKeysToRegisteredRadio()
        {
            var sim = HandsetBench.Iow;
            var device = SprechMuschelDevice.Instance;
            var radio = new FakeRadio();
            var other = new FakeRadio();
            device.Register(other);
            device.Register(radio);
            try
            {
                Assert.True(device.IsConnected);
                sim.SetKey(0, 2, true);
                Assert.True(HandsetBench.WaitUntil(() => radio.Got("TxDown")));
                sim.SetKey(0, 2, false);
                Assert.True(HandsetBench.WaitUntil(() => radio.Got("TxUp")));
                sim.SetKey(0, 0, true);
                Assert.True(HandsetBench.WaitUntil(() => radio.Got("ChDown")));
                sim.SetKey(0, 0, false);
                Assert.Empty(other.Keys);
            }
            finally
            {
                device.UnRegister(radio);
            }
        }

        [Fact]
        public void FindsV2Handset_WithinItsCheckPeriod()
        {
            var device = SprechMuschelDevice.Instance;
            var radio = new FakeRadio();
            device.Register(radio);
            try
            {
                // the device looks for V2 handsets every 6 s
                Assert.True(HandsetBench.WaitUntil(() =>
                {
                    HandsetBench.V2.PressChannelUp(true);
                    return radio.Got("ChUp");
                }, 8000));
            }
            finally
            {
                device.UnRegister(radio);
            }
        }
    }
}
