using FunkCommon.Renbelix;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract class ConfirmInputPage : InputPage
{
    #region Tastenbehandlung

    protected abstract void TasteClr();

    #endregion Tastenbehandlung

    #region Methoden (private)

    protected abstract void EingabeKorrekt();

    #endregion

    #region Eigenschaften

    protected Mmsi Address { get; }
    #endregion
}
