using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CommonLib.Log;

/// <summary>
/// Die Prüfung auf eine laufende Instanz: eine Sperrdatei, die die erste Instanz sperrt, solange sie läuft.
/// </summary>
internal static partial class InstanceGuard
{
    private static FileStream _lock;

    /// <summary>
    /// true, wenn das Programm schon läuft; deren Fenster kommt dann nach vorn.
    /// </summary>
    public static bool IsOtherInstanceRunning()
    {
        _instanceId = Application.ProductName + ".lock";
        _windowTitle = Application.ProductName;
        string path = Path.Combine(Path.GetTempPath(), _instanceId);
        try
        {
            _lock = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            _lock.Lock(0, 1);
            return false;
        }
        catch (IOException)
        {
            _lock?.Dispose();
            _lock = null;
            LogManager.Main.Info("Das Programm läuft schon: " + _windowTitle);
            ActivateOtherInstance();
            return true;
        }
    }

    private static void ActivateOtherInstance()
    {
        Process current = Process.GetCurrentProcess();
        foreach (Process other in Process.GetProcessesByName(current.ProcessName))
        {
            if (other.Id == current.Id || other.MainWindowHandle == IntPtr.Zero)
                continue;
            try
            {
                if (IsIconic(other.MainWindowHandle) != 0)
                    OpenIcon(other.MainWindowHandle);
                SetForegroundWindow(other.MainWindowHandle);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // user32 gibt es nur unter Windows
            }
        }
    }
}
