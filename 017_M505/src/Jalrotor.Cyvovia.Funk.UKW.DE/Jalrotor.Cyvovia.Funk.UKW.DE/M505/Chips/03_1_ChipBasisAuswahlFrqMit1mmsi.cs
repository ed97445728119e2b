using FunkCommon.Renbelix;
using System.Diagnostics.CodeAnalysis;
using CommonLib.Log;
using CommonLib.Extensions;

/// <summary>
/// Zusammenfassung für e1_ChipBasisEinegebenZifferMmsi.
/// </summary>
internal abstract class PriorityPage : MenuPage
{
    #region Tastenbehandlung

    protected abstract void TasteClr();

    protected abstract void TasteEnter();

    #endregion

    #region Eigenschaften

    protected ePriority Urgency { get; }
    #endregion
}
