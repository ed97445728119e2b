// Stand-in for Jalrotor.Devices.CbRadioV2, the driver library of the "V2" radio handset (a USB microphone with PTT and
// channel keys). DeviceManager.Instance lists the plugged handsets; a test plugs a RadioDeviceV2 in and presses its keys,
// which reach the program as the key events while its listener runs.
using System;
using System.Collections.Generic;

namespace Jalrotor.Devices.CbRadioV2
{
    public interface IRadioDeviceV2
    {
        event Action<IRadioDeviceV2> OnTxButtonKeyDown;
        event Action<IRadioDeviceV2> OnTxButtonKeyUp;
        event Action<IRadioDeviceV2> OnChUpButtonKeyDown;
        event Action<IRadioDeviceV2> OnChUpButtonKeyUp;
        event Action<IRadioDeviceV2> OnChDownButtonKeyDown;
        event Action<IRadioDeviceV2> OnChDownButtonKeyUp;

        bool AsyncListenerRunning { get; }

        void AsyncListenerStart(int pollIntervalMs);

        void AsyncListenerStop();
    }

    public sealed class DeviceManager
    {
        private readonly List<IRadioDeviceV2> _devices = new List<IRadioDeviceV2>();

        public static DeviceManager Instance { get; } = new DeviceManager();

        public int GetDevicesCount()
        {
            lock (_devices) return _devices.Count;
        }

        public IRadioDeviceV2 GetRadioDevice(int index)
        {
            lock (_devices) return _devices[index];
        }

        public RadioDeviceV2 Plug()
        {
            var device = new RadioDeviceV2();
            lock (_devices) _devices.Add(device);
            return device;
        }

        public void Unplug(IRadioDeviceV2 device)
        {
            lock (_devices) _devices.Remove(device);
        }
    }

    /// <summary>A simulated V2 handset: its keys raise the events while the listener runs.</summary>
    public sealed class RadioDeviceV2 : IRadioDeviceV2
    {
        public event Action<IRadioDeviceV2> OnTxButtonKeyDown;
        public event Action<IRadioDeviceV2> OnTxButtonKeyUp;
        public event Action<IRadioDeviceV2> OnChUpButtonKeyDown;
        public event Action<IRadioDeviceV2> OnChUpButtonKeyUp;
        public event Action<IRadioDeviceV2> OnChDownButtonKeyDown;
        public event Action<IRadioDeviceV2> OnChDownButtonKeyUp;

        public bool AsyncListenerRunning { get; private set; }

        public void AsyncListenerStart(int pollIntervalMs) => AsyncListenerRunning = true;

        public void AsyncListenerStop() => AsyncListenerRunning = false;

        public void PressChannelUp(bool down) => Raise(down ? OnChUpButtonKeyDown : OnChUpButtonKeyUp);

        private void Raise(Action<IRadioDeviceV2> keyEvent)
        {
            if (AsyncListenerRunning)
                keyEvent?.Invoke(this);
        }
    }
}
