using System.Diagnostics.CodeAnalysis;
using CommonLib.Log;
using CommonLib.Extensions;
using FunkCommon.Renbelix;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract class MmsiEntryPage : MenuPage
{
    #region Tastenbehandlung

    protected abstract void TasteEnterManuelleMMSI();

    protected abstract void TasteEnterAdressbuchMMSI();

    protected abstract void TasteClr();

    #endregion

    #region Eigenschaften

    protected Mmsi Address { get; }

    #endregion
}
