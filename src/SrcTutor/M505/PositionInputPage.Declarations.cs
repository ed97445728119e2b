/*
 * Base for position entry pages; subclasses choose the next page after a position is entered,
 * after entry is skipped, and on Clr.
 */
using System.Diagnostics.CodeAnalysis;
using FunkCommon;
using FunkCommon.Renbelix;
using CommonLib.Log;
using CommonLib.Extensions;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class PositionInputPage : InputPage
{
    #region Tastenbehandlung

    public abstract void NachPositionsEingabe();

    public abstract void OhnePositionsEingabe();

    public abstract void TasteClr();

    #endregion

    #region Eigenschaften

    /// <summary>
    /// Null until a position is assigned.
    /// </summary>
    protected Position Location { get; set; } = null;
    #endregion
}
