// Stand-in for the wclBluetooth part of Soft Service Company's commercial "Wireless Communication Library" (.NET):
// wclBluetoothManager (opens the Bluetooth radio, discovers devices), wclBluetoothRadio and wclRfCommClient (serial
// RFCOMM link). Same member names and shapes as the library where the program uses them; the error numbers are the
// stand-in's own. Devices "in the air" are SimulatedRemoteDevice objects a test adds: their Send(text) arrives at the
// connected client's OnData, what the client writes lands in their Received list. Events come on a pool thread, like
// the library's thread synchronization mode.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace wclBluetooth
{
    public static class wclErrors
    {
        public const int WCL_E_SUCCESS = 0;
        public const int WCL_E_BLUETOOTH_RADIO_UNAVAILABLE = 0x00050001;
        public const int WCL_E_BLUETOOTH_DISCOVERING_RUNNING = 0x00050002;
        public const int WCL_E_CONNECTION_ACTIVE = 0x00060001;
        public const int WCL_E_CONNECTION_NOT_ACTIVE = 0x00060002;
        public const int WCL_E_CONNECTION_TIMEOUT = 0x00060003;
        public const int WCL_E_CONNECTION_REFUSED = 0x00060004;
        public const int WCL_E_CONNECTION_CLOSED = 0x00060005;
    }

    public enum wclBluetoothDiscoverKind
    {
        dkClassic,
        dkBle
    }

    public enum wclClientState
    {
        csDisconnected,
        csConnecting,
        csConnected,
        csDisconnecting
    }

    public delegate void wclBluetoothEvent(object Sender, wclBluetoothRadio Radio);

    public delegate void wclBluetoothDeviceFoundEvent(object Sender, wclBluetoothRadio Radio, long Address);

    public delegate void wclBluetoothResultEvent(object Sender, wclBluetoothRadio Radio, int Error);

    public delegate void wclClientConnectionConnectEvent(object Sender, int Error);

    public delegate void wclClientConnectionDisconnectEvent(object Sender, int Reason);

    public delegate void wclClientDataEvent(object Sender, byte[] Data);

    public sealed class wclBluetoothManager
    {
        /// <summary>Whether the computer has a (simulated) Bluetooth radio.</summary>
        public static bool SimulatedRadioAvailable { get; set; } = true;

        private wclBluetoothRadio _radio;

        public event wclBluetoothEvent OnDiscoveringStarted;
        public event wclBluetoothDeviceFoundEvent OnDeviceFound;
        public event wclBluetoothResultEvent OnDiscoveringCompleted;

        public bool Active { get; private set; }

        public int Open()
        {
            if (Active)
                return wclErrors.WCL_E_SUCCESS;
            Active = true;
            _radio = new wclBluetoothRadio(this);
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Close()
        {
            Active = false;
            _radio = null;
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetClassicRadio(out wclBluetoothRadio radio)
        {
            radio = Active && SimulatedRadioAvailable ? _radio : null;
            return radio != null ? wclErrors.WCL_E_SUCCESS : wclErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
        }

        internal void RaiseDiscovery(wclBluetoothRadio radio, IList<long> addresses)
        {
            OnDiscoveringStarted?.Invoke(this, radio);
            foreach (var address in addresses)
                OnDeviceFound?.Invoke(this, radio, address);
            OnDiscoveringCompleted?.Invoke(this, radio, wclErrors.WCL_E_SUCCESS);
        }
    }

    public sealed class wclBluetoothRadio
    {
        private readonly wclBluetoothManager _manager;
        private bool _discovering;

        internal wclBluetoothRadio(wclBluetoothManager manager)
        {
            _manager = manager;
        }

        public bool Available => _manager.Active && wclBluetoothManager.SimulatedRadioAvailable;

        /// <summary>Starts discovering; the manager's events report the devices found and the end.</summary>
        public int Discover(byte timeoutSeconds, wclBluetoothDiscoverKind kind)
        {
            if (!Available)
                return wclErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
            if (_discovering)
                return wclErrors.WCL_E_BLUETOOTH_DISCOVERING_RUNNING;
            _discovering = true;
            var addresses = SimulatedRemoteDevice.Addresses();
            Task.Run(() =>
            {
                _discovering = false;
                _manager.RaiseDiscovery(this, addresses);
            });
            return wclErrors.WCL_E_SUCCESS;
        }

        public int GetRemoteName(long address, out string name)
        {
            name = SimulatedRemoteDevice.Find(address)?.Name;
            return name != null ? wclErrors.WCL_E_SUCCESS : wclErrors.WCL_E_CONNECTION_TIMEOUT;
        }
    }

    public sealed class wclRfCommClient
    {
        private SimulatedRemoteDevice _remote;

        public event wclClientConnectionConnectEvent OnConnect;
        public event wclClientConnectionDisconnectEvent OnDisconnect;
        public event wclClientDataEvent OnData;

        public long Address { get; set; }
        public Guid Service { get; set; }
        public bool Authentication { get; set; }
        public bool Encryption { get; set; }
        public uint Timeout { get; set; } = 10000;
        public wclClientState State { get; private set; } = wclClientState.csDisconnected;

        /// <summary>Starts connecting; OnConnect tells the result.</summary>
        public int Connect(wclBluetoothRadio radio)
        {
            if (State != wclClientState.csDisconnected)
                return wclErrors.WCL_E_CONNECTION_ACTIVE;
            if (radio == null || !radio.Available)
                return wclErrors.WCL_E_BLUETOOTH_RADIO_UNAVAILABLE;
            State = wclClientState.csConnecting;
            Task.Run(() =>
            {
                var remote = SimulatedRemoteDevice.Find(Address);
                var error = remote == null ? wclErrors.WCL_E_CONNECTION_TIMEOUT : remote.Accept(this);
                if (error == wclErrors.WCL_E_SUCCESS)
                {
                    _remote = remote;
                    State = wclClientState.csConnected;
                }
                else
                {
                    State = wclClientState.csDisconnected;
                }
                OnConnect?.Invoke(this, error);
            });
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Disconnect()
        {
            if (State != wclClientState.csConnected)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            Drop(wclErrors.WCL_E_SUCCESS);
            return wclErrors.WCL_E_SUCCESS;
        }

        public int Write(byte[] data, uint size, out uint written)
        {
            written = 0;
            if (State != wclClientState.csConnected)
                return wclErrors.WCL_E_CONNECTION_NOT_ACTIVE;
            _remote.Receive(Encoding.ASCII.GetString(data, 0, (int)size));
            written = size;
            return wclErrors.WCL_E_SUCCESS;
        }

        internal void Deliver(byte[] data) => OnData?.Invoke(this, data);

        internal void Drop(int reason)
        {
            _remote?.Release(this);
            _remote = null;
            State = wclClientState.csDisconnected;
            OnDisconnect?.Invoke(this, reason);
        }
    }

    /// <summary>A simulated Bluetooth device in reach (e.g. a Bluetooth PTT handset speaking "+PTT=P"/"+PTT=R").</summary>
    public sealed class SimulatedRemoteDevice
    {
        private static readonly List<SimulatedRemoteDevice> InReach = new List<SimulatedRemoteDevice>();
        private wclRfCommClient _client;

        public SimulatedRemoteDevice(long address, string name)
        {
            Address = address;
            Name = name;
        }

        public long Address { get; }
        public string Name { get; }
        public int RefuseWithError { get; set; }
        public List<string> Received { get; } = new List<string>();
        public bool IsConnected => _client != null;

        public static SimulatedRemoteDevice Add(long address, string name)
        {
            var device = new SimulatedRemoteDevice(address, name);
            lock (InReach) InReach.Add(device);
            return device;
        }

        public static void Remove(SimulatedRemoteDevice device)
        {
            lock (InReach) InReach.Remove(device);
            device._client?.Drop(wclErrors.WCL_E_CONNECTION_CLOSED);
        }

        /// <summary>Sends text (e.g. "+PTT=P") to the connected client.</summary>
        public void Send(string text)
        {
            _client?.Deliver(Encoding.ASCII.GetBytes(text));
        }

        internal static IList<long> Addresses()
        {
            lock (InReach) return InReach.ConvertAll(d => d.Address);
        }

        internal static SimulatedRemoteDevice Find(long address)
        {
            lock (InReach) return InReach.Find(d => d.Address == address);
        }

        internal int Accept(wclRfCommClient client)
        {
            if (RefuseWithError != wclErrors.WCL_E_SUCCESS)
                return RefuseWithError;
            if (_client != null)
                return wclErrors.WCL_E_CONNECTION_ACTIVE;
            _client = client;
            return wclErrors.WCL_E_SUCCESS;
        }

        internal void Release(wclRfCommClient client)
        {
            if (_client == client)
                _client = null;
        }

        internal void Receive(string text)
        {
            lock (Received) Received.Add(text);
        }
    }
}
