using FunkCommon.Renbelix;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal class AddressPage : MenuPage
{

    #region Eigenschaften
    protected Mmsi Address { get; }
    #endregion
}
