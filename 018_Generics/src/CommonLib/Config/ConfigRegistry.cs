using Microsoft.Win32;

namespace CommonLib.Config
{
    /// <summary>The program's settings key in the registry (HKCU\Software\GalleLix\SrcTutor)</summary>
    public sealed class ConfigRegistry
    {
        public static ConfigRegistry Instance { get; } = new ConfigRegistry();

        public RegistryKey Key { get; } = Registry.CurrentUser.CreateSubKey(@"Software\GalleLix\SrcTutor");

        /// <summary>Writes the settings written to the key through to the store</summary>
        public void SaveSettings()
        {
            Key.Flush();
        }
    }
}
