/*
 * Watches whether the application is already running; the user32 imports let it bring a window to
 * the foreground, detect whether it is minimized and restore it.
 */
using CommonLib.Log;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Überwacht, ob die Anwendung bereits läuft.
/// </summary>
internal static partial class InstanceGuard
{
    private static readonly ILog _log;
    private static string _instanceId;
    private static string _windowTitle;

    [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
    private static extern int SetForegroundWindow(IntPtr windowHandle);

    /// <summary>
    /// Returns nonzero when the window is minimized.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "IsIconic")]
    private static extern int IsIconic(IntPtr windowHandle);

    [DllImport("user32.dll", EntryPoint = "OpenIcon")]
    private static extern int OpenIcon(IntPtr windowHandle);
}
