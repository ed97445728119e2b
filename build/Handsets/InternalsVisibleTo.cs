// Build glue: 008's program half (RadioHandsetCheck) and the tests use the library half's internal classes
// (RadioHandsetProxy, RegistryAccessor, BluetoothHandsetClient), which stood in one assembly before the split.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("RadioHandsetCheck")]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SrcTutor.Tests")]
