using System;
using System.IO;
using System.Windows.Forms;

namespace CommonLib.Rechte
{
    public static class SpezProcesses
    {
        /// <summary>Der Ordner für die Einstellungen des Benutzers auf diesem Rechner (ohne Roaming).</summary>
        public static string LocalSettingsFolder => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Application.CompanyName, Application.ProductName);
    }
}
