using System.Threading;
using RadioHandsetCheck;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    [Collection("Handsets")]
    public class WinFormsHandsetClientManagerTests
    {
        [Fact]
        public void RegisteredRadio_GetsHandsetKeysOnItsUiThread_UntilUnRegistered()
        {
            HandsetBench.OnUiThread(() =>
            {
                var sim = HandsetBench.Iow;
                var manager = WinFormsHandsetClientManager.Instance;
                var radio = new FakeRadio();
                radio.CreateControl();
                HandsetBench.InstallUiContext();
                try
                {
                    using (HandsetBench.ChooseHandset(HandsetType.DailySprechstelle, null))
                    {
                        manager.Register(radio);
                        Assert.True(HandsetBench.WaitUntil(() => manager.IsConnected, 10000));

                        sim.SetKey(0, 1, true);
                        Assert.True(HandsetBench.WaitUntil(() => radio.Got("ChUp")));
                        Assert.Equal(Thread.CurrentThread.ManagedThreadId, radio.LastThreadId);
                        sim.SetKey(0, 1, false);

                        manager.UnRegister(radio);
                        sim.SetKey(0, 2, true);
                        HandsetBench.WaitUntil(() => false, 300);
                        Assert.False(radio.Got("TxDown"));
                        sim.SetKey(0, 2, false);
                    }
                }
                finally
                {
                    manager.Dispose();
                    radio.Dispose();
                }
            });
        }
    }
}
