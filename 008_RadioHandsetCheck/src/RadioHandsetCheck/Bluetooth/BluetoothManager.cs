using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using wclBluetooth;

namespace RadioHandsetCheck
{
    public class BluetoothManager
    {
        #region Events

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #endregion

        #region DiscoverDevices fields

        private wclBluetoothManager _manager;
        private TaskCompletionSource<int> _tcsDiscoverDevices;

        #endregion

        #region List of devices

        private List<BluetoothDeviceItem> _devices;

        #endregion

        #region Getting device list service

        private TaskCompletionSource<IList<BluetoothDeviceItem>> _tcsGetDeviceList;

        #endregion
    }
}
