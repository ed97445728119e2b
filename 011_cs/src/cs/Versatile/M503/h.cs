using System.ComponentModel.Design;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using M503.My;

[StandardModule]
[HideModuleName]
[DebuggerNonUserCode]
internal sealed class SettingsModule
{
    [HelpKeyword("My.Settings")]
    internal static MySettings Settings
    {
        get;
    }
}
