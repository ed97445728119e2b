using System.Windows.Forms;
using Microsoft.Win32;

namespace CommonLib.Config
{
    /// <summary>
    /// Die Einstellungen der Anwendung in der Registry (HKCU\Software\Firma\Produkt; unter Mono in Dateien emuliert).
    /// </summary>
    public sealed class ConfigRegistry
    {
        public static ConfigRegistry Instance { get; } = new ConfigRegistry();

        string KeyPath => "Software\\" + Application.CompanyName + "\\" + Application.ProductName;

        /// <summary>Schreibt die geänderten Einstellungen sofort fest.</summary>
        public void SaveSettings()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(KeyPath))
                key?.Flush();
        }
    }
}
