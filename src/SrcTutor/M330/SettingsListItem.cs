#region Imports

using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
namespace M330;

#endregion

/// <summary>
/// Die Schnittstelle wird verwendet für Eingaben vom Typ Zweizifferblock
/// </summary>
internal sealed class SettingsListItem : ScanStateBase
{
    /// <summary>
    /// Aktuell gesetzte Zifferindex.
    /// </summary>
    protected override int ScanStep { get; set; }

    /// <summary>
    /// Der ZiffernblockType zeigt den Ziffernblocktyp an.
    /// </summary>
    protected override ScanKind2 ScanKind { get { return ScanKind2.Zweiziffernblock; } }

    protected override bool TryAdvance()
    {
        return false;
    }
}
