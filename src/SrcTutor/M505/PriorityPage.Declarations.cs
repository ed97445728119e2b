/*
 * Base for category selection menus whose choice is read as an ePriority.
 */
using FunkCommon.Renbelix;
using System.Diagnostics.CodeAnalysis;
using CommonLib.Log;
using CommonLib.Extensions;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract partial class PriorityPage : MenuPage
{
    #region Tastenbehandlung

    protected abstract void TasteClr();

    protected abstract void TasteEnter();

    #endregion

    #region Eigenschaften

    /// <summary>
    /// A C# enum cast does not check its range, so a selection with no matching ePriority member
    /// passes through as a bare number.
    /// </summary>
    protected ePriority Urgency { get { return (ePriority)this.GetAktuelleAuswahl(); } }
    #endregion
}
