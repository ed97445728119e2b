// Build glue: 008's program half (RadioHandsetCheck) uses the library half's internal classes
// (RadioHandsetProxy, RegistryAccessor, BluetoothHandsetClient), which stood in one assembly before the split.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RadioHandsetCheck")]
