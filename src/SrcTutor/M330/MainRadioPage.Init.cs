/*
 * Runs the periodic refresh of the start page and builds its text rows. A 3000 ms
 * System.Timers.Timer calls Refresh on each Elapsed event, on a thread-pool thread; it starts when
 * the page is entered and stops when it is left. Zeilen assembles seven rows from the fields set
 * in MainRadioPage.cs.
 */
using System.Timers;
using CommonLib;
using CommonLib.Log;
using M330.Display;
using M330.Display.Controls;
using M330.Interfaces;
using System.Collections.Concurrent;
using MisaTor;
using MisaTor.Advanced;
using System.Threading;
namespace M330;


/// <summary>
/// Startdisplay im FunkGerät
/// </summary>
sealed partial class MainRadioPage : SoftKeyPage2, IMainPage, IDisplayPage
{
    public MainRadioPage()
    {

        _timer = new System.Timers.Timer(3000);
        _timer.Elapsed += (_, __) => Refresh();
    }

    protected override void OnEntered()
    {
        base.OnEntered();
        // Started after the base entry step has invalidated the page, so the first timed refresh
        // comes 3000 ms later.
        _timer.Start();
    }

    protected override void OnLeave(bool freeOwnSoftKeys)
    {
        // Stopping does not wait for an Elapsed call that is already running.
        _timer.Stop();
        base.OnLeave(freeOwnSoftKeys);
    }

    /// <summary>Kanalgruppe und Status, darunter die Kanalnummer, daneben Position und Zeitzone.</summary>
    protected override string[] Zeilen
    {
        get
        {
            // Cypher state wins: locked out shows "CYPHER LOCKED OUT", otherwise "CYPHER"; without
            // cypher, None gives empty text and any other status its upper-cased enum name.
            var status = !_isCypher ? (_status == StatusIcon.None ? "" : _status.ToString().ToUpper())
                : _isCypherLockedOut ? "CYPHER LOCKED OUT" : "CYPHER";
            // Zero-padded to two digits with an A or B suffix, A winning when both are set: 6 with
            // both flags gives "06A".
            var kanal = _channel.ToString("00") + (_showChannelNumberA ? "A" : _showChannelNumberB ? "B" : "");
            return new[]
            {
                _channelGroup + " " + status,
                "",
                "CH " + kanal + (_showIsDuplex ? " DUP" : ""),
                "",
                _latitude ?? "",
                _longitude ?? "",
                _timeZone ?? ""
            };
        }
    }
}
