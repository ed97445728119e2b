/*
 * Plain data record of one discovered Bluetooth device: its address as twelve hex digits, display
 * name, kind text, and, internally, the radio that found it and must be used to connect.
 */
using wclBluetooth;

namespace RadioHandsetCheck
{
    public class BluetoothDeviceItem
    {
        private string _address;
        private string _name;
        private string _type;
        private wclBluetoothRadio _radioForConnection;

        public string Address
        {
            get => _address;
            set => _address = value;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public string Type
        {
            get => _type;
            set => _type = value;
        }

        internal wclBluetoothRadio Radio
        {
            get => _radioForConnection;
            set => _radioForConnection = value;
        }
    }
}
