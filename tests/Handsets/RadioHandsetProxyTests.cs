using System.Threading.Tasks;
using RadioHandsetCheck;
using wclBluetooth;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class RadioHandsetProxyTests
    {
        [Theory]
        [InlineData(HandsetType.SprechfunkTaschengeraet, 10)]
        [InlineData(HandsetType.KenwoodDpl351, 11)]
        [InlineData(HandsetType.DailySprechstelle, 100)]
        public void ChosenType_IsStoredAsNumber_AndReadBack(HandsetType type, int stored)
        {
            using (HandsetBench.ChooseHandset(type, "00AA00BB00CC"))
            {
                using (var registry = RegistryAccessor.UserRoot)
                {
                    Assert.Equal(stored, registry.GetValue("HandsetType", -1));
                }
                RadioHandsetProxy.Instance.ReadSettings();
                Assert.Equal(type, RadioHandsetProxy.Instance.HandsetType);
                Assert.Equal("00AA00BB00CC", RadioHandsetProxy.Instance.DeviceId);
            }
        }

        [Fact]
        public async Task ConnectAsync_ConnectsTheChosenBluetoothHandset_DisconnectEndsIt()
        {
            var remote = SimulatedRemoteDevice.Add(0x001A7DDA7201, "GST PTT");
            var proxy = RadioHandsetProxy.Instance;
            try
            {
                using (HandsetBench.ChooseHandset(HandsetType.SprechfunkTaschengeraet, "001A7DDA7201"))
                {
                    var pushed = new TaskCompletionSource<RadioHandsetEvent>();
                    System.EventHandler<RadioHandsetEvent> handler = (s, e) => pushed.TrySetResult(e);
                    proxy.EventOccured += handler;

                    Assert.Equal(1, await proxy.ConnectAsync());
                    Assert.True(proxy.IsConnected);
                    Assert.True(remote.IsConnected);

                    remote.Send("+PTT=P\0");
                    Assert.Same(pushed.Task, await Task.WhenAny(pushed.Task, Task.Delay(3000)));
                    Assert.Equal(RadioHandsetEvent.PTTPush, await pushed.Task);
                    proxy.EventOccured -= handler;

                    proxy.Disconnect();
                    Assert.False(proxy.IsConnected);
                    Assert.False(remote.IsConnected);
                }
            }
            finally
            {
                proxy.Disconnect();
                SimulatedRemoteDevice.Remove(remote);
            }
        }

        [Theory]
        [InlineData(HandsetType.KenwoodDpl351, "0000DEADBEEF")]
        [InlineData(HandsetType.None, "")]
        public async Task ConnectAsync_WithoutThatHandset_GivesZero(HandsetType type, string deviceId)
        {
            using (HandsetBench.ChooseHandset(type, deviceId))
            {
                Assert.Equal(0, await RadioHandsetProxy.Instance.ConnectAsync());
                Assert.False(RadioHandsetProxy.Instance.IsConnected);
            }
        }
    }
}
