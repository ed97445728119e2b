/*
 * Base for pages where the MMSI comes either from manual entry or from the address book, with one
 * Enter handler for each source.
 */
using System.Diagnostics.CodeAnalysis;
using CommonLib.Log;
using CommonLib.Extensions;
using FunkCommon.Renbelix;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class MmsiEntryPage : MenuPage
{
    #region Tastenbehandlung

    protected abstract void TasteEnterManuelleMMSI();

    protected abstract void TasteEnterAdressbuchMMSI();

    protected abstract void TasteClr();

    #endregion

    #region Eigenschaften

    /// <summary>
    /// Reads from the individual address list, whereas AddressPage reads the group list.
    /// </summary>
    protected Mmsi Address { get { return this.GewaehlterEintrag(this.Context.Setup.AdressenIndividual); } }

    #endregion
}
