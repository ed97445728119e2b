/*
 * Input page for confirming a typed MMSI; subclasses decide what Clr and a correct entry lead to.
 */
using FunkCommon.Renbelix;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class ConfirmInputPage : InputPage
{
    #region Tastenbehandlung

    protected abstract void TasteClr();

    #endregion Tastenbehandlung

    #region Methoden (private)

    protected abstract void EingabeKorrekt();

    #endregion

    #region Eigenschaften

    /// <summary>
    /// A fresh Mmsi is built from the entry on every read.
    /// </summary>
    protected Mmsi Address { get { return new Mmsi(this.getEingabewerte(3, 1, 9)); } }
    #endregion
}
