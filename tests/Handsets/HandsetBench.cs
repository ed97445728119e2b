using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Jalrotor.Devices.CbRadioV2;
using Jalrotor.Framework.Devices.Funk;
using Stubs.IoWarrior;
using Xunit;

namespace SrcTutor.Tests.Handsets
{
    /// <summary>The handsets plugged in for the tests (before anything looks for them), one at a time.</summary>
    internal static class HandsetBench
    {
        public static readonly SimulatedIowDevice Iow = IowKit.Plug();
        public static readonly RadioDeviceV2 V2 = DeviceManager.Instance.Plug();

        /// <summary>Pumps the thread's messages and posted continuations until condition holds.</summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                (SynchronizationContext.Current as UiContext)?.RunPosted();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Runs a test as on a UI thread: after InstallUiContext, its posted continuations run on this thread while
        /// WaitUntil pumps. (Mono's control constructor installs a WindowsFormsSynchronizationContext, which posts to
        /// the first thread that used it, not to the current one.)
        /// </summary>
        public static void OnUiThread(Action test)
        {
            var old = SynchronizationContext.Current;
            var autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                test();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(old);
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
            }
        }

        /// <summary>Call after creating the test's controls.</summary>
        public static void InstallUiContext()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
        }

        private sealed class UiContext : SynchronizationContext
        {
            private readonly System.Collections.Concurrent.ConcurrentQueue<Action> _posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(SendOrPostCallback d, object state) => _posted.Enqueue(() => d(state));

            public override SynchronizationContext CreateCopy() => this;

            public void RunPosted()
            {
                while (_posted.TryDequeue(out var action))
                    action();
            }
        }

        /// <summary>Stores a handset choice in the registry for the duration of a test.</summary>
        public static IDisposable ChooseHandset(RadioHandsetCheck.HandsetType type, string deviceId)
        {
            var proxy = RadioHandsetProxy.Instance;
            var oldType = proxy.HandsetType;
            var oldId = proxy.DeviceId;
            proxy.SelectHandset(type, deviceId);
            return new Restore(() => proxy.SelectHandset(oldType, oldId));
        }

        internal sealed class Restore : IDisposable
        {
            private readonly Action _action;
            public Restore(Action action) => _action = action;
            public void Dispose() => _action();
        }
    }

    [CollectionDefinition("Handsets", DisableParallelization = true)]
    public class HandsetCollection
    {
    }

    /// <summary>A radio as 009's radios are: a control that takes the handset's keys.</summary>
    internal sealed class FakeRadio : Control, ISupportSprechfunkHardware
    {
        public readonly System.Collections.Concurrent.ConcurrentQueue<string> Keys = new System.Collections.Concurrent.ConcurrentQueue<string>();
        public int LastThreadId;

        public void SprechMuschelDeviceTxButtonUp() => Add("TxUp");
        public void SprechMuschelDeviceTxButtonDown() => Add("TxDown");
        public void SprechMuschelDeviceChannelUp() => Add("ChUp");
        public void SprechMuschelDeviceChannelDown() => Add("ChDown");

        public bool Got(string key) => Keys.ToArray().Length > 0 && Array.IndexOf(Keys.ToArray(), key) >= 0;

        private void Add(string key)
        {
            LastThreadId = Thread.CurrentThread.ManagedThreadId;
            Keys.Enqueue(key);
        }
    }
}
