/*
 * Registry access with one static instance for HKLM and one for HKCU; each instance remembers its
 * hive and the deepest subkey it opened.
 */
using System;
using Microsoft.Win32;

namespace CommonLib.Generics
{
    public partial class JallerixRegistry : IDisposable
    {
        static readonly Log.ILog _log = Log.LogManager.MakeLogger();

        static string	_registrySourceDefault;
        RegistryHive	_registryHive;		// Handelt es sich um Hive_LocalMachine oder Hive_CurrentUser?
        RegistryKey		_lowestRegistryKey;	// Der tiefste aufgemachte Unterordner

        public static JallerixRegistry HKLM { get; }

        public static JallerixRegistry HKCU { get; }

        public void Dispose()
        {
            // Null-conditional, so disposing when no key was opened does nothing.
            _lowestRegistryKey?.Close();
        }
    }
}
