/*
 * Carries a current station and a current channel, each with its own index, plus a mode and a
 * sub-mode, all as independently settable values.
 */
using HC4500.Logic.SeitenB.Function.Stations;
using HC4500.Settings;


internal sealed class StationsContext
{

    #region const

    public const string ContextKey = "StationsContext.Id";

    #endregion

    StationsContextMode _mode;
    StationItem _stationItem;
    /// <summary>
    /// Backs StationIndex; setting Station leaves it unchanged, so the two match only if the caller
    /// sets both.
    /// </summary>
    int _dataCounter;
    /// <summary>
    /// Backs SubMode, which shares its type with Mode but is stored apart, so changing one never
    /// changes the other.
    /// </summary>
    StationsContextMode _voiceMode;
    ChannelItem _channelItem;
    /// <summary>
    /// Backs ChannelIndex, which, like StationIndex, is not updated when Channel is set.
    /// </summary>
    int _voiceDataCounter;

    #region Public-Properties

    /// <summary>
    /// Gibt den Modus zurück
    /// bzw. setzt ihm.
    /// </summary>
    public StationsContextMode Mode
    {
        get { return _mode; }
        set
        {
            _mode = value;
        }
    }

    /// <summary>
    /// Gibt den aktuell ausgewählte Item wieder.
    /// </summary>
    public StationItem Station
    {
        get { return _stationItem; }
        set
        {
            _stationItem = value;
        }
    }

    public int StationIndex
    {
        get { return _dataCounter; }
        set
        {
            _dataCounter = value;
        }
    }

    public StationsContextMode SubMode
    {
        get { return _voiceMode; }
        set
        {
            _voiceMode = value;
        }
    }

    /// <summary>
    /// Gibt das aktuell ausgewählte Kanalitem wieder.
    /// </summary>
    public ChannelItem Channel
    {
        get { return _channelItem; }
        set
        {
            _channelItem = value;
        }
    }

    public int ChannelIndex
    {
        get { return _voiceDataCounter; }
        set
        {
            _voiceDataCounter = value;
        }
    }

    #endregion //Public-Properties

}
