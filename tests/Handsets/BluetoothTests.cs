using System.Linq;
using System.Threading.Tasks;
using RadioHandsetCheck;
using wclBluetooth;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class BluetoothTests
    {
        private static async Task<BluetoothHandsetClient> ClientFor(SimulatedRemoteDevice remote)
        {
            var devices = await BluetoothManagerContainer.Instance.GetDeviceListAsync();
            var item = devices.Single(d => d.Address == remote.Address.ToString("X12"));
            Assert.Equal(remote.Name, item.Name);
            return new BluetoothHandsetClient(item);
        }

        [Fact]
        public async Task PttCommandsFromTheLink_BecomePressAndRelease()
        {
            var remote = SimulatedRemoteDevice.Add(0x001A7DDA7101, "B01 PTT");
            try
            {
                var client = await ClientFor(remote);
                var events = new System.Collections.Concurrent.ConcurrentQueue<RadioHandsetEvent>();
                client.EventOccured += (s, e) => events.Enqueue(e);

                Assert.Equal(1, await client.ConnectAsync());
                Assert.True(client.IsConnected);

                remote.Send("+PTT=P\0");
                remote.Send("+PT");
                remote.Send("T=R\0C:VM1\0");
                Assert.Equal(new[] { RadioHandsetEvent.PTTPush, RadioHandsetEvent.PTTRelease }, events.ToArray());

                client.Disconnect();
                Assert.False(remote.IsConnected);
            }
            finally
            {
                SimulatedRemoteDevice.Remove(remote);
            }
        }

        [Fact]
        public async Task RefusedLink_ConnectsNot()
        {
            var remote = SimulatedRemoteDevice.Add(0x001A7DDA7102, "B01 PTT");
            remote.RefuseWithError = wclErrors.WCL_E_CONNECTION_REFUSED;
            try
            {
                var client = await ClientFor(remote);
                string log = null;
                client.LogMessageOccured += (s, m) => log = m;

                Assert.Equal(0, await client.ConnectAsync());
                Assert.False(client.IsConnected);
                Assert.Contains("failed", log);
            }
            finally
            {
                SimulatedRemoteDevice.Remove(remote);
            }
        }
    }
}
