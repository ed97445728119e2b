using CommonLib.Extensions;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal class SingleAddressPage : InputPage
{
    #region Eigenschaften

    protected FunkCommon.Renbelix.Mmsi Address { get; }

    #endregion
}
