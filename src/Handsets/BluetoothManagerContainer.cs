/*
 * Holds one BluetoothManager for the whole process, so all callers share its discovery state.
 */
namespace RadioHandsetCheck
{
    public static class BluetoothManagerContainer
    {
        #region Constructors

        private static readonly BluetoothManager _instance = new BluetoothManager();

        public static BluetoothManager Instance => _instance;

        #endregion
    }
}
