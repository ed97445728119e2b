/*
 * Titled page holding status-line values: channel number, duplex, busy/transmit and power icons,
 * call and switch flags, a time text and a clock control. Unlike MainRadioPage, its setters only
 * store and request no redraw, and the inherited TitledPage.Zeilen draws just the title.
 */
using M330.Display;
namespace M330;

sealed class StatusLinePage : TitledPage
{
    private int _channelNumber;
    private bool _isDuplex;
    private BusyTransmitIcon _busyIcon;
    private PowerIcon _powerIcon;
    private bool _isCallShown;
    private string _timeText;
    private bool _isSwitchShown;
    private readonly ClockControl _clock;

    public int ChannelNumber
    {
        get { return _channelNumber; }
        set { _channelNumber = value; }
    }
    public bool IsDuplex
    {
        get { return _isDuplex; }
        set { _isDuplex = value; }
    }
    public BusyTransmitIcon BusyIcon
    {
        get { return _busyIcon; }
        set { _busyIcon = value; }
    }
    public PowerIcon PowerIcon
    {
        get { return _powerIcon; }
        set { _powerIcon = value; }
    }
    public bool IsCallShown
    {
        get { return _isCallShown; }
        set { _isCallShown = value; }
    }
    /// <summary>
    /// A plain string kept apart from the clock control.
    /// </summary>
    public string TimeText
    {
        get { return _timeText; }
        set { _timeText = value; }
    }
    public bool IsSwitchShown
    {
        get { return _isSwitchShown; }
        set { _isSwitchShown = value; }
    }
}
