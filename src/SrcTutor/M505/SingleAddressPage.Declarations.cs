/*
 * Input page that reads a single address from its entry fields.
 */
using CommonLib.Extensions;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal partial class SingleAddressPage : InputPage
{
    #region Eigenschaften

    /// <summary>
    /// Prepends a leading zero. If the read returns 12345678, the Mmsi is built from 012345678.
    /// </summary>
    protected FunkCommon.Renbelix.Mmsi Address { get { return new FunkCommon.Renbelix.Mmsi("0" + this.getEingabewerte(3, 2, 8)); } }

    #endregion
}
