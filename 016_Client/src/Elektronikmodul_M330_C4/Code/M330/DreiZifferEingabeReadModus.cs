#region Imports

using System.Windows.Forms;
using CommonLib.Log;
using CommonLib.Windows;
using FunkCommon;

#endregion

internal sealed class LimitSetting : IndexedPageBase
{
    /// <summary>
    /// Aktuell gesetzte Zifferindex.
    /// </summary>
    protected override int DisplayIndex { get; set; }
}
