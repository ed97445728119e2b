/*
 * Connects over RFCOMM to one discovered Bluetooth device on the serial port service and passes
 * the bytes it receives to subclasses through OnData. ConnectAsync tears down any earlier link,
 * builds a new wclRfCommClient from the device's address and the protected settings, and returns a
 * task that Client_OnConnect completes with 1 or 0. Disconnect unhooks the client and completes a
 * still pending connect with 0. Log text and connection changes leave only through the two events,
 * and IsConnectedChanged fires only when the value really changes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Threading.Tasks;
using wclBluetooth;

namespace RadioHandsetCheck
{
    [SuppressMessage("ReSharper", "VirtualMemberNeverOverridden.Global")]
    [SuppressMessage("ReSharper", "UnusedMemberInSuper.Global")]
    [SuppressMessage("ReSharper", "UnusedMethodReturnValue.Local")]
    [SuppressMessage("ReSharper", "LocalVariableHidesMember")]
    public class BluetoothClientBase
    {
        #region Properties

        protected wclRfCommClient Client { get; set; }

        #endregion

        #region Events

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #region IsConnectedChanged

        public event Action<bool> IsConnectedChanged;

        #endregion

        #endregion

        #region Protected properties

        protected bool UseAuthentication { get; set; }

        protected bool UseEncryption { get; set; }

        /// <summary>
        /// Given to the client as its Timeout; the constructor sets 10000 ms, and a subclass may
        /// change it before ConnectAsync.
        /// </summary>
        protected uint TimeoutInMs { get; set; }

        #endregion

        #region Is connected

        private bool _isConnected;

        public bool IsConnected
        {
            get => _isConnected;
            private set
            {
                if (_isConnected == value)
                {
                    return;
                }

                _isConnected = value;
                IsConnectedChanged?.Invoke(_isConnected);
            }
        }

        #endregion

        /// <summary>
        /// Task source of the latest ConnectAsync, finished by the connect callback or by
        /// Disconnect, whichever comes first, since both use TrySetResult.
        /// </summary>
        private TaskCompletionSource<int> _tcs;
        private wclBluetoothRadio _selectedRadio;
        private BluetoothDeviceItem _selectedDevice;

        /// <summary>Serial Port Profile: the RFCOMM service the handsets talk over.</summary>
        protected static readonly Guid SerialPortService = new Guid("00001101-0000-1000-8000-00805F9B34FB");

        protected BluetoothClientBase(BluetoothDeviceItem device)
        {
            _selectedDevice = device;
            _selectedRadio = device.Radio;
            TimeoutInMs = 10000;
        }

        /// <summary>
        /// Opens the RFCOMM link to the selected device: 1 when it stands, 0 if it could not be made (reason in the log).
        /// </summary>
        public virtual Task<int> ConnectAsync()
        {
            // Tears down a previous link first, which also completes that link's pending task with
            // 0.
            Disconnect();

            var tcs = _tcs = new TaskCompletionSource<int>();
            // The address text is parsed as hexadecimal, the form discovery stores, e.g.
            // "0000000000FF" becomes 255.
            var client = new wclRfCommClient
            {
                Address = long.Parse(_selectedDevice.Address, NumberStyles.HexNumber),
                Service = SerialPortService,
                Authentication = UseAuthentication,
                Encryption = UseEncryption,
                Timeout = TimeoutInMs
            };
            client.OnConnect += Client_OnConnect;
            client.OnDisconnect += Client_OnDisconnect;
            client.OnData += Client_OnData;
            Client = client;

            var result = client.Connect(_selectedRadio);
            // A synchronous failure also goes through the connect callback, so the task completes
            // with 0 and Client is cleared just as for a later failure.
            if (result != wclErrors.WCL_E_SUCCESS)
            {
                Client_OnConnect(client, result);
            }
            return tcs.Task;
        }

        public virtual void Disconnect()
        {
            var client = Client;
            if (client == null)
            {
                return;
            }

            Client = null;
            // Handlers come off before the client is disconnected, so this object stops reacting
            // to that client's callbacks.
            client.OnConnect -= Client_OnConnect;
            client.OnDisconnect -= Client_OnDisconnect;
            client.OnData -= Client_OnData;
            client.Disconnect();
            _tcs?.TrySetResult(0);
            IsConnected = false;
        }

        /// <summary>Text the device sent.</summary>
        protected virtual void OnData(byte[] data)
        {
        }

        protected void WriteLog(string message)
        {
            LogMessageOccured?.Invoke(this, message);
        }

        /// <summary>
        /// Sets the connect task's value: 1 with IsConnected raised, or 0 with Client dropped; the
        /// error code is logged as eight hex digits.
        /// </summary>
        private void Client_OnConnect(object sender, int error)
        {
            if (error == wclErrors.WCL_E_SUCCESS)
            {
                IsConnected = true;
                WriteLog($"Connected to {_selectedDevice.Name} ({_selectedDevice.Address})");
                _tcs.TrySetResult(1);
            }
            else
            {
                WriteLog($"Connecting to {_selectedDevice.Name} ({_selectedDevice.Address}) failed: 0x{error:X8}");
                Client = null;
                _tcs.TrySetResult(0);
            }
        }

        /// <summary>
        /// Only marks the link down; Client stays set, so a later Disconnect or ConnectAsync still
        /// tears it down.
        /// </summary>
        private void Client_OnDisconnect(object sender, int reason)
        {
            WriteLog($"Disconnected from {_selectedDevice.Name}: 0x{reason:X8}");
            IsConnected = false;
        }

        private void Client_OnData(object sender, byte[] data)
        {
            OnData(data);
        }
    }
}
