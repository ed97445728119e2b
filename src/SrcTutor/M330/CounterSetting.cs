/*
 * Indexed page that stores its DisplayIndex override as a plain read-write auto property, nothing
 * more.
 */
using System.Windows.Forms;
using CommonLib;
using CommonLib.Log;
using FunkCommon;
namespace M330;

internal sealed class CounterSetting : IndexedPageBase
{
    /// <summary>
    /// Aktuell gesetzte Zifferindex.
    /// </summary>
    protected override int DisplayIndex { get; set; }
}
