/*
 * Menu page that picks an address from the group address list.
 */
using FunkCommon.Renbelix;
using System.Diagnostics.CodeAnalysis;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal partial class AddressPage : MenuPage
{

    #region Eigenschaften
    /// <summary>
    /// Returns the entry currently selected in Setup.AdressenGroup, looked up again on every read.
    /// </summary>
    protected Mmsi Address { get { return this.GewaehlterEintrag(this.Context.Setup.AdressenGroup); } }
    #endregion
}
