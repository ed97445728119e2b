using RadioHandsetCheck;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// WinForms, timers and the shared log file: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestFramework("SrcTutor.Tests.TestRun", "SrcTutor.Tests")]

namespace SrcTutor.Tests
{
    /// <summary>
    /// Sets up the run: message boxes play system sounds, and Mono's SoundPlayer spins on a pool thread for ever when it
    /// finds no sound card, so the sounds go to a silent ALSA device. The radios connect the handset chosen in the
    /// user's registry when they open: the run starts with none chosen (tests that need one choose it) and gives the
    /// user's choice back at its end.
    /// </summary>
    public sealed class TestRun : XunitTestFramework
    {
        public TestRun(IMessageSink messageSink) : base(messageSink)
        {
            System.Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "alsa-null.conf"));
            var proxy = RadioHandsetProxy.Instance;
            var userType = proxy.HandsetType;
            var userDeviceId = proxy.DeviceId;
            proxy.SelectHandset(HandsetType.None, string.Empty);
            DisposalTracker.Add(new Handsets.HandsetBench.Restore(() => proxy.SelectHandset(userType, userDeviceId)));
        }
    }
}
