/*
 * Adapts the shared SprechMuschelDevice instance to IRadioHandset. ConnectAsync registers this
 * object as the hardware sink and waits up to ConnectTimeout for a connected notification or an
 * already connected state. The device then calls the four button methods, which become
 * RadioHandsetEvent values. Device_Connected both finishes the pending connect and keeps
 * IsConnected and IsConnectedChanged in step.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Jalrotor.Framework.Devices.Funk;

namespace RadioHandsetCheck
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class ClassicUsbHandsetClient : IRadioHandset, ISupportSprechfunkHardware
    {
        #region Events

        #region IsConnectedChanged

        /// <summary>
        /// Set on each ConnectAsync; finished with 1 by a connected notification, or with 0 by
        /// timeout or Disconnect, whichever happens first.
        /// </summary>
        private TaskCompletionSource<int> _connectTaskCompletionSource;

        public event Action<bool> IsConnectedChanged;

        #endregion

        #region EventOccured

        public event EventHandler<RadioHandsetEvent> EventOccured;

        #endregion

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #endregion

        #region Implementation of ISupportSprechfunkHardware

        /// <summary>
        /// Never assigned, so it reads false and callers run their actions directly.
        /// </summary>
        public bool InvokeRequired { get; }

        /// <summary>
        /// Runs the delegate synchronously on the calling thread.
        /// </summary>
        public object Invoke(Delegate method, params object[] args) => method.DynamicInvoke(args);

        public void SprechMuschelDeviceTxButtonDown() => EventOccured?.Invoke(this, RadioHandsetEvent.PTTPush);

        public void SprechMuschelDeviceTxButtonUp() => EventOccured?.Invoke(this, RadioHandsetEvent.PTTRelease);

        public void SprechMuschelDeviceChannelUp() => EventOccured?.Invoke(this, RadioHandsetEvent.ChannelUp);

        public void SprechMuschelDeviceChannelDown() => EventOccured?.Invoke(this, RadioHandsetEvent.ChannelDown);

        #endregion
        #region Implementation of IRadioHandset

        public bool IsConnected { get; private set; }

        /// <summary>How long ConnectAsync waits for SprechMuschelDevice to find a handset (it looks every 6 s).</summary>
        private static readonly TimeSpan ConnectTimeout = TimeSpan.FromSeconds(7);

        /// <summary>
        /// Registers with SprechMuschelDevice (IO-Warrior or V2 handset on USB); 1 once a handset is there, 0 if none
        /// comes within ConnectTimeout.
        /// </summary>
        public async Task<int> ConnectAsync()
        {
            _connectTaskCompletionSource = new TaskCompletionSource<int>();
            SprechMuschelDevice.Instance.Connected += Device_Connected;
            SprechMuschelDevice.Instance.Register(this);
            // Checks the current state right away, so a handset that is already attached completes
            // the task without waiting.
            Device_Connected(SprechMuschelDevice.Instance.IsConnected);

            var tcs = _connectTaskCompletionSource;
            // On timeout the task is completed with 0. The Connected subscription stays, so a
            // handset attached later still updates IsConnected.
            if (await Task.WhenAny(tcs.Task, Task.Delay(ConnectTimeout)) != tcs.Task)
            {
                LogMessageOccured?.Invoke(this, "No USB handset found");
                tcs.TrySetResult(0);
            }
            return await tcs.Task;
        }

        public void Disconnect()
        {
            SprechMuschelDevice.Instance.Connected -= Device_Connected;
            SprechMuschelDevice.Instance.UnRegister(this);
            _connectTaskCompletionSource?.TrySetResult(0);
            Device_Connected(false);
        }

        private void Device_Connected(bool connected)
        {
            // Any true notification completes the task, even if IsConnected was already true; the
            // change event fires only on a real change.
            if (connected)
            {
                _connectTaskCompletionSource?.TrySetResult(1);
            }
            if (IsConnected == connected)
            {
                return;
            }
            IsConnected = connected;
            IsConnectedChanged?.Invoke(connected);
        }

        #endregion
    }
}
