using System.Windows.Forms;
using CommonLib;
using CommonLib.Log;
using CommonLib.Windows;
using FunkCommon;

internal sealed class CounterSetting : IndexedPageBase
{
    /// <summary>
    /// Aktuell gesetzte Zifferindex.
    /// </summary>
    protected override int DisplayIndex { get; set; }
}
