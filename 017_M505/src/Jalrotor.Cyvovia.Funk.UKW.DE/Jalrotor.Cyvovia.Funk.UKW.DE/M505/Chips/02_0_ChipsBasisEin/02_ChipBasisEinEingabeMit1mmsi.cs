using FunkCommon.Renbelix;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal class AddressInputPage : InputPage
{

    #region Eigenschaften

    protected Mmsi Address { get; } = null;

    protected string Caption { get; } = null;

    #endregion
}
