using System;
using System.Diagnostics.CodeAnalysis;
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

        private TaskCompletionSource<int> _tcs;
        private wclBluetoothRadio _selectedRadio;
        private BluetoothDeviceItem _selectedDevice;
    }
}
