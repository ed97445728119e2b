/*
 * State holder for the start page: each public property stores its value and marks the page for
 * redraw, even when the value is unchanged, and Zeilen in MainRadioPage.Init.cs turns the stored
 * values into text. Two setters do more: Status splits cypher states into separate flags, and Mail
 * also records that mail was received. Zeilen reads the channel, A/B and duplex flags, channel
 * group, status, cypher flags, position and time zone.
 */
using System;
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
    private readonly System.Timers.Timer _timer;

    private int _channel;
    private bool _showChannelNumberA;
    private bool _showChannelNumberB;
    private bool _showChannelNumber10;
    private bool _showChannelNumber20;
    private BusyTransmitIcon _busyState;
    private PowerIcon _powerState;
    private ChannelGroup _channelGroup;
    private bool _showCallChannel;
    private bool _showIsDuplex;
    private bool _showTagChannel;
    private MailIcon _mail;
    private bool _gpsIsValid;
    private GpsIcon _gps;
    private bool _scanIndicatorBlinking;
    private bool _showSwitchIcon;
    private string _latitude;
    private string _longitude;
    private string _timeZone;
    /// <summary>
    /// Set by Status to whether that assignment switched cypher mode on or off; the locked-out
    /// combination sets it to true every time.
    /// </summary>
    private bool _isCypherChanged;
    private bool _isCypher;
    private bool _isCypherLockedOut;
    /// <summary>
    /// For the cypher cases this holds Cypher rather than the value passed in; Zeilen shows it only
    /// when cypher is off.
    /// </summary>
    private StatusIcon _status;
    private ScanIcon _scanIndicatorIcon;
    private bool mailReceived;

    public int Channel
    {
        get { return _channel; }
        set
        {
            // Zeilen formats it with "00": 5 shows as "05", 123 as "123".
            _channel = value;
            Invalidate();
        }
    }
    public bool ShowChannelNumberA
    {
        get { return _showChannelNumberA; }
        set
        {
            // When both A and B are set, Zeilen shows only A.
            _showChannelNumberA = value;
            Invalidate();
        }
    }
    public bool ShowChannelNumberB
    {
        get { return _showChannelNumberB; }
        set
        {
            _showChannelNumberB = value;
            Invalidate();
        }
    }
    public bool ShowChannelNumber10
    {
        get { return _showChannelNumber10; }
        set
        {
            _showChannelNumber10 = value;
            Invalidate();
        }
    }
    public bool ShowChannelNumber20
    {
        get { return _showChannelNumber20; }
        set
        {
            _showChannelNumber20 = value;
            Invalidate();
        }
    }
    public BusyTransmitIcon BusyState
    {
        get { return _busyState; }
        set
        {
            _busyState = value;
            Invalidate();
        }
    }
    public PowerIcon PowerState
    {
        get { return _powerState; }
        set
        {
            _powerState = value;
            Invalidate();
        }
    }
    public ChannelGroup ChannelGroup
    {
        get { return _channelGroup; }
        set
        {
            // Starts the first row, followed by a space and the status text.
            _channelGroup = value;
            Invalidate();
        }
    }
    public bool ShowCallChannel
    {
        get { return _showCallChannel; }
        set
        {
            _showCallChannel = value;
            Invalidate();
        }
    }
    public bool ShowIsDuplex
    {
        get { return _showIsDuplex; }
        set
        {
            // Adds " DUP" after the channel in Zeilen.
            _showIsDuplex = value;
            Invalidate();
        }
    }
    public bool ShowTagChannel
    {
        get { return _showTagChannel; }
        set
        {
            _showTagChannel = value;
            Invalidate();
        }
    }
    public MailIcon Mail
    {
        get { return _mail; }
        set
        {
            // Set to true on every assignment, whatever the icon value.
            mailReceived = true;
            _mail = value;
            Invalidate();
        }
    }
    public GpsIcon Gps
    {
        get { return _gps; }
        set
        {
            _gps = value;
            Invalidate();
        }
    }
    public bool ShowSwitchIcon
    {
        get { return _showSwitchIcon; }
        set
        {
            _showSwitchIcon = value;
            Invalidate();
        }
    }
    public bool ScanIndicatorBlinking
    {
        get { return _scanIndicatorBlinking; }
        set
        {
            _scanIndicatorBlinking = value;
            Invalidate();
        }
    }
    public string Latitude
    {
        get { return _latitude; }
        set
        {
            // A null latitude, longitude or time zone is drawn as an empty row.
            _latitude = value;
            Invalidate();
        }
    }
    public string Longitude
    {
        get { return _longitude; }
        set
        {
            _longitude = value;
            Invalidate();
        }
    }
    public string TimeZone
    {
        get { return _timeZone; }
        set
        {
            _timeZone = value;
            Invalidate();
        }
    }
    public StatusIcon Status
    {
        get { return _status; }
        set 
        {
            switch (value)
            {
                // CypherActive while cypher is off gives cypher on, not locked out, changed true
                // and status Cypher; assigning it again gives changed false.
                case StatusIcon.CypherActive:
                    _isCypherChanged = _isCypher != true;
                    _isCypher = true;
                    _isCypherLockedOut = false;
                    _status = StatusIcon.Cypher;
                    break;
                // The combined flags value locks cypher out and reports a change every time, even
                // if it was already locked out.
                case StatusIcon.Cypher | StatusIcon.CypherLockedOut:
                    _isCypherChanged = true;
                    _isCypher = true;
                    _isCypherLockedOut = true;
                    _status = StatusIcon.Cypher;
                    break;
                // Every other value turns cypher off and is stored as given; changed is true only
                // when cypher was on before.
                default:
                    _isCypherChanged = _isCypher != false;
                    _isCypher = false;
                    _isCypherLockedOut = false;
                    _status = value;
                    break;
            }
            
            Invalidate();
        }
    }
    public ScanIcon ScanIndicatorIcon
    {
        get { return _scanIndicatorIcon; }
        set 
        {
            _scanIndicatorIcon = value;
            Invalidate();
        }
    }
}
