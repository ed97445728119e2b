/*
 * Abstract base for channel selection pages; subclasses supply the Clr and Enter handling that
 * decides which page comes next.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using CommonLib.Extensions;

namespace M505;

/// <summary>
/// Zusammenfassung für e1_MenuRx.
/// </summary>
internal abstract partial class ChannelPage : DisplayPage
{
    #region Konstruktor

    private System.Collections.Generic.List<FunkCommon.Sprechfunk.ChannelInfo> channels;

    private int channelCount;

    #endregion

    #region Tastenbehandlung

    protected abstract void TasteClr();
    protected abstract void TasteEnter();
    #endregion

    #region Eigenschaften

    /// <summary>
    /// Read-only view of channelCount, which is kept apart from the channels list.
    /// </summary>
    protected int ChannelCount { get { return this.channelCount; } }
    #endregion
}
