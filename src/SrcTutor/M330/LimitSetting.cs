/*
 * Same shape as CounterSetting: an indexed page whose DisplayIndex override is only a plain auto
 * property.
 */
#region Imports

using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
namespace M330;

#endregion

internal sealed class LimitSetting : IndexedPageBase
{
    /// <summary>
    /// Aktuell gesetzte Zifferindex.
    /// </summary>
    protected override int DisplayIndex { get; set; }
}
