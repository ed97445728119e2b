/*
 * Main display page that tracks the shift state and last key time, and loads content through a
 * PageLoader; Refresh copies the receiver's channel number onto the page before the base redraw.
 */
using System;
using System.Threading;
using CommonLib.Log;
using M330.Interfaces;
namespace M330;

internal sealed class MainPage : PageBase<IMainPage>
{
    public const string ClearSoftKeyShift = "ClearSoftKeyShift";
    private DateTime _lastKeyTime;
    private bool _isShifted;
    private static readonly ILog Log;
    private PageLoader _pageLoader;
    private readonly ManualResetEvent _loadedEvent;

    /// <summary>Übernimmt Kanal und Kanalgruppe des Empfangs in die Hauptseite und zeichnet sie neu.</summary>
    internal override void Refresh()
    {
        // Host may be null, so the navigator is read with null propagation; Host.AppSettings below
        // is reached only after state is non-null.
        var state = Host?.Navigator;
        // Without a channel list containing the current group, the page keeps its previous
        // channel.
        if (Page != null && state != null && Host.AppSettings.ChannelListe != null && Host.AppSettings.ChannelListe.ContainsKey(state.Group))
            Page.Channel = state.ChannelNumber;
        base.Refresh();
    }
}
