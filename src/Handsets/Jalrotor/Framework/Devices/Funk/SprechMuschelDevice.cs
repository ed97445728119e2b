/*
 * Routes the push-to-talk and channel buttons of a handset to one registered
 * ISupportSprechfunkHardware receiver, calling it on the receiver's own thread when it requires
 * invoking. A process-wide instance polls the CbRadioV2 device manager every 6 seconds to attach
 * or detach a V2 device. It also tries the older CbRadioInterface device as V1 at construction and
 * on Register. Both device kinds feed the same private handlers, which forward to whichever
 * receiver is registered; with none, presses are dropped. The Connected event reports whether
 * either device is attached.
 */
using CbRadioListenerClient;
using Jalrotor.Devices.CbRadioV2;
using Jalrotor.Framework.Devices.Iow;

using System;
using System.Timers;

namespace Jalrotor.Framework.Devices.Funk
{
    /// <summary>
    /// Implemented by the receiver of button actions; InvokeRequired and Invoke let InvokeFunction
    /// move calls onto the receiver's thread.
    /// </summary>
    public interface ISupportSprechfunkHardware
    {
        void SprechMuschelDeviceTxButtonUp();

        void SprechMuschelDeviceTxButtonDown();

        void SprechMuschelDeviceChannelUp();

        void SprechMuschelDeviceChannelDown();

        bool InvokeRequired { get; }

        object Invoke(Delegate method, params object[] args);
    }

    public class SprechMuschelDevice
    {
        private ISupportSprechfunkHardware CurrentGeraet = null;
        private CbRadioListenerClient.CbRadioInterface DeviceV1 = null;

        private IRadioDeviceV2 DeviceV2 = null;

        private readonly Timer CheckTimer = null;


        public static SprechMuschelDevice Instance { get; private set; }

        public event Action<bool> Connected;

        public event EventHandler Initialized;

        public bool IsInitialized { get; private set; }

        /// <summary>
        /// Creates the single instance when the type is first used, which also starts the device
        /// polling.
        /// </summary>
        static SprechMuschelDevice()
        {
            Instance = new SprechMuschelDevice();
        }

        private SprechMuschelDevice()
        {
            // Starts polling every 6000 ms and runs one check right away, so a V2 device present
            // at startup is attached without waiting for the first tick.
            this.CheckTimer = new Timer(6000);
            this.CheckTimer.Elapsed += CheckTimer_Elapsed;
            this.CheckTimer.Start();
            this.CheckTimer_Elapsed(null, null);

            this.TryGetOldDeviceFromUsbPort();
        }


        private void CheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // The timer is stopped for the whole check and restarted in finally, even after an
                // exception, so the next interval only begins once this check has finished.
                this.CheckTimer.Stop();

                // Attaches only when no V2 device is held and the manager reports at least one,
                // taking the device at index 0. Only TX down, TX up and the two channel key-down
                // events are hooked; channel key-up events are not.
                if (this.DeviceV2 == null && Jalrotor.Devices.CbRadioV2.DeviceManager.Instance.GetDevicesCount() > 0)
                {
                    this.DeviceV2 = Jalrotor.Devices.CbRadioV2.DeviceManager.Instance.GetRadioDevice(0);

                    this.DeviceV2.OnChDownButtonKeyDown += DeviceV2_OnChDownButtonKeyDown;
                    this.DeviceV2.OnChUpButtonKeyDown += DeviceV2_OnChUpButtonKeyDown;
                    this.DeviceV2.OnTxButtonKeyDown += DeviceV2_OnTxButtonKeyDown;
                    this.DeviceV2.OnTxButtonKeyUp += DeviceV2_OnTxButtonKeyUp;

                    this.DeviceV2.AsyncListenerStart(20);

                    Console.WriteLine("Microphone-Device connected.");

                    this.IsInitialized = true;
                    this.Initialized?.Invoke(this, System.EventArgs.Empty);

                    this.Connected?.Invoke(this.IsConnected);
                }
                else
                {
                    // Detaches only when a V2 device is held and the manager now reports none; a
                    // device that is still present is kept.
                    if (this.DeviceV2 != null && Jalrotor.Devices.CbRadioV2.DeviceManager.Instance.GetDevicesCount() == 0)
                    {
                        var device = this.DeviceV2;
                        // The field is cleared before unhooking, so IsConnected is already false,
                        // unless a V1 device is held, when Connected is raised below.
                        this.DeviceV2 = null;

                        device.OnChDownButtonKeyDown -= DeviceV2_OnChDownButtonKeyDown;
                        device.OnChUpButtonKeyDown -= DeviceV2_OnChUpButtonKeyDown;
                        device.OnTxButtonKeyDown -= DeviceV2_OnTxButtonKeyDown;
                        device.OnTxButtonKeyUp -= DeviceV2_OnTxButtonKeyUp;

                        device.AsyncListenerStop();

                        // Forwards a TX button-up to the receiver, so a transmission begun with
                        // the removed device is ended.
                        this.Device_OnTxButtonKeyUp(null);
                        Console.WriteLine("Microphone-Device disconnected.");

                        this.Connected?.Invoke(this.IsConnected);
                    }
                }
                // Raised on every pass that does not throw, in addition to the raises after attach
                // or detach, so subscribers get the current state every 6 seconds.
                this.Connected?.Invoke(this.IsConnected);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
            finally
            {
                this.CheckTimer.Start();
            }

        }

        public bool IsConnected
        {
            get
            {
                return this.DeviceV2 != null || this.DeviceV1 != null;
            }
        }

        private void TryGetOldDeviceFromUsbPort()
        {
            try
            {
                // The V1 device is kept only when its constructor found a default device;
                // otherwise the instance is dropped, and any exception is swallowed, leaving
                // DeviceV1 null.
                var device = new CbRadioInterface();

                if (device.CbRadioDeviceConnected)
                {
                    this.DeviceV1 = device;
                    this.DeviceV1.OnTxButtonKeyDown += Device_OnTxButtonKeyDown;
                    this.DeviceV1.OnTxButtonKeyUp += Device_OnTxButtonKeyUp;
                    this.DeviceV1.OnChDownButtonKeyDown += Device_OnChDownButtonKeyDown;
                    this.DeviceV1.OnChUpButtonKeyDown += Device_OnChUpButtonKeyDown;

                    if (!this.DeviceV1.AsyncListenerRunning)
                    {
                        this.DeviceV1.AsyncListenerStart();
                    }
                    this.Connected?.Invoke(this.IsConnected);

                }
            }
            catch { }

        }

        /// <summary>
        /// Unhooks the handlers and clears DeviceV1 before stopping and disposing the device, then
        /// reports the new state; nothing happens when no V1 device is held.
        /// </summary>
        public void RemoveDeviceFromUsbPort()
        {
            try
            {
                if (this.DeviceV1 != null)
                {
                    this.DeviceV1.OnTxButtonKeyDown -= Device_OnTxButtonKeyDown;
                    this.DeviceV1.OnTxButtonKeyUp -= Device_OnTxButtonKeyUp;
                    this.DeviceV1.OnChDownButtonKeyDown -= Device_OnChDownButtonKeyDown;
                    this.DeviceV1.OnChUpButtonKeyDown -= Device_OnChUpButtonKeyDown;

                    var device = this.DeviceV1;
                    this.DeviceV1 = null;

                    if (device.AsyncListenerRunning)
                    {
                        device.AsyncListenerStop();
                    }

                    device.Dispose();
                    this.Connected?.Invoke(this.IsConnected);
                }
            }
            catch { }
        }

        /// <summary>
        /// Null is ignored. A new receiver replaces the previous one, and a missing V1 device is
        /// looked for again.
        /// </summary>
        public void Register(ISupportSprechfunkHardware geraet)
        {
            if (geraet != null)
            {
                this.CurrentGeraet = geraet;

                if (this.DeviceV1 == null)
                {
                    this.TryGetOldDeviceFromUsbPort();
                }
            }
        }

        public void UnRegister(ISupportSprechfunkHardware geraet)
        {
            // Clears only when this same instance is registered, so an older receiver cannot
            // unregister a newer one.
            if (this.CurrentGeraet == geraet)
            {
                this.CurrentGeraet = null;
            }
        }

        private void Device_OnTxButtonKeyDown(CbRadioInterface obj)
        {
            if (this.CurrentGeraet != null)
            {
                this.InvokeFunction(this.CurrentGeraet.SprechMuschelDeviceTxButtonDown);
            }
        }

        /// <summary>
        /// The V2 handlers ignore the sender and reuse the V1 handlers, which do not read their
        /// argument, so both device kinds behave the same.
        /// </summary>
        private void DeviceV2_OnTxButtonKeyDown(IRadioDeviceV2 sender)
        {
            this.Device_OnTxButtonKeyDown(null);
        }

        private void Device_OnTxButtonKeyUp(CbRadioInterface obj)
        {
            if (this.CurrentGeraet != null)
            {
                this.InvokeFunction(this.CurrentGeraet.SprechMuschelDeviceTxButtonUp);
            }
        }

        private void DeviceV2_OnTxButtonKeyUp(IRadioDeviceV2 sender)
        {
            this.Device_OnTxButtonKeyUp(null);
        }

        private void Device_OnChUpButtonKeyDown(CbRadioInterface obj)
        {
            if (this.CurrentGeraet != null)
            {
                this.InvokeFunction(this.CurrentGeraet.SprechMuschelDeviceChannelUp);
            }
        }

        private void DeviceV2_OnChUpButtonKeyDown(IRadioDeviceV2 sender)
        {
            this.Device_OnChUpButtonKeyDown(null);
        }

        private void Device_OnChDownButtonKeyDown(CbRadioInterface obj)
        {
            if (this.CurrentGeraet != null)
            {
                this.InvokeFunction(this.CurrentGeraet.SprechMuschelDeviceChannelDown);
            }
        }

        private void DeviceV2_OnChDownButtonKeyDown(IRadioDeviceV2 sender)
        {
            this.Device_OnChDownButtonKeyDown(null);
        }

        /// <summary>
        /// When the receiver needs marshalling, this method passes itself together with the action
        /// to the receiver's Invoke, and the re-entered call runs the action directly once
        /// InvokeRequired reports false. The receiver is checked again here because it can be
        /// cleared between the caller's check and this call.
        /// </summary>
        private void InvokeFunction(Action action)
        {
            if (this.CurrentGeraet != null)
            {
                if (this.CurrentGeraet.InvokeRequired)
                {
                    Action<Action> invokeDelege = this.InvokeFunction;
                    this.CurrentGeraet.Invoke(invokeDelege, action);
                }
                else
                {
                    action();
                }
            }
        }
    }
}
