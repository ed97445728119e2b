/*
 * Input page that reads a typed MMSI and a caption from its entry fields.
 */
using FunkCommon.Renbelix;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal partial class AddressInputPage : InputPage
{

    #region Eigenschaften

    /// <summary>
    /// Builds a new Mmsi from the entered digits on every read; nothing is cached.
    /// </summary>
    protected Mmsi Address { get { return new Mmsi(this.getEingabewerte(3, 1, 9)); } }

    /// <summary>
    /// Trimmed, so padding around the caption is dropped.
    /// </summary>
    protected string Caption { get { return this.getEingabewerte(5, 1, 10).Trim(); } }

    #endregion
}
