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

        public static bool WaitUntil(Func<bool> condition, int timeoutMs = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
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

        private sealed class Restore : IDisposable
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
