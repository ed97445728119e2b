/*
 * Runs classic Bluetooth discovery on the classic radio and collects the devices found into a
 * list. GetDeviceListAsync starts one discovery at a time and lets concurrent callers await the
 * same completion source. DiscoverDevicesAsync opens the library manager and returns a task that
 * the discovering-completed callback finishes. Meanwhile the device-found callback appends entries
 * to the shared list.
 */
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

        private const byte DiscoverTimeoutSeconds = 10;

        /// <summary>
        /// Discovers the Bluetooth devices in reach (one discovery at a time; callers meanwhile share its result).
        /// </summary>
        public async Task<IList<BluetoothDeviceItem>> GetDeviceListAsync()
        {
            if (_tcsGetDeviceList != null)
            {
                return await _tcsGetDeviceList.Task;
            }

            var tcs = _tcsGetDeviceList = new TaskCompletionSource<IList<BluetoothDeviceItem>>();
            _devices = new List<BluetoothDeviceItem>();
            var result = await DiscoverDevicesAsync().ConfigureAwait(false); // shared: not bound to the first caller's UI thread
            if (result != wclErrors.WCL_E_SUCCESS)
            {
                LogMessageOccured?.Invoke(this, $"Bluetooth discovery failed: 0x{result:X8}");
            }
            // Cleared before the result is set, so callers resuming on that result can start a
            // fresh discovery; the list is returned even after a failure, possibly empty or
            // partial.
            _tcsGetDeviceList = null;
            tcs.SetResult(_devices);
            return _devices;
        }

        #endregion

        #region DiscoverDevices

        private Task<int> DiscoverDevicesAsync()
        {
            // The library manager is created and its callbacks hooked only once; later calls reuse
            // it.
            if (_manager == null)
            {
                _manager = new wclBluetoothManager();
                _manager.OnDeviceFound += Manager_OnDeviceFound;
                _manager.OnDiscoveringCompleted += Manager_OnDiscoveringCompleted;
            }

            var result = _manager.Open();
            if (result == wclErrors.WCL_E_SUCCESS)
            {
                result = _manager.GetClassicRadio(out var radio);
                if (result == wclErrors.WCL_E_SUCCESS)
                {
                    // Created before Discover, so a completion callback that comes quickly still
                    // finds it; if any step fails, its error code is returned at once instead.
                    _tcsDiscoverDevices = new TaskCompletionSource<int>();
                    result = radio.Discover(DiscoverTimeoutSeconds, wclBluetoothDiscoverKind.dkClassic);
                    if (result == wclErrors.WCL_E_SUCCESS)
                    {
                        return _tcsDiscoverDevices.Task;
                    }
                }
            }
            return Task.FromResult(result);
        }

        private void Manager_OnDeviceFound(object sender, wclBluetoothRadio radio, long address)
        {
            // A null name becomes empty text. The address is stored as twelve upper-case hex
            // digits, e.g. 0xABCDEF becomes "000000ABCDEF", the text RadioHandsetProxy compares
            // with its stored device id.
            radio.GetRemoteName(address, out var name);
            _devices.Add(new BluetoothDeviceItem
            {
                Address = address.ToString("X12"),
                Name = name ?? string.Empty,
                Type = "Classic",
                Radio = radio
            });
            LogMessageOccured?.Invoke(this, $"Found {name} ({address:X12})");
        }

        private void Manager_OnDiscoveringCompleted(object sender, wclBluetoothRadio radio, int error)
        {
            _tcsDiscoverDevices?.TrySetResult(error);
        }

        #endregion
    }
}
