/*
 * Starts the Windows Forms application with visual styles and GDI text rendering, and runs the
 * message loop with FormHandheldTest as main window.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using RadioHandsetCheck;

internal static class Program
{
    /// <summary>
    ///     Der Haupteinstiegspunkt für die Anwendung.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new FormHandheldTest());
    }
}
