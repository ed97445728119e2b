/*
 * Static access point that exposes the M503 settings object as Settings.
 */
using System.ComponentModel.Design;
using System.Diagnostics;
using M503.My;

[DebuggerNonUserCode]
internal sealed class SettingsModule
{
    [HelpKeyword("My.Settings")]
    internal static MySettings Settings
    {
        get;
    }
}
