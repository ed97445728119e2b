using HC4500.Logic.SeitenB.Function;
using HC4500.Settings;


/// <summary>
/// Beschreibt den TxBandKontext.
/// </summary>
internal sealed class TxBandContext
{

    /// <summary>
    /// Fixed key for this context. Changing the string changes it for every user of this constant.
    /// </summary>
    public const string ContextKey = "TxBand.Id";

    TxBandContextMode _mode;
    TxBandItem _txBand;
    int _dataCounter;

    #region Public-Properties

    /// <summary>
    /// Gibt den Modus zurück
    /// bzw. setzt ihm.
    /// </summary>
    public TxBandContextMode Mode
    {
        get { return _mode; }
        set
        {
            _mode = value;
        }
    }

    /// <summary>
    /// Gibt den aktuell ausgewählten TX-Band wieder.
    /// </summary>
    public TxBandItem TxBand
    {
        get { return _txBand; }
        set
        {
            _txBand = value;
        }
    }

    /// <summary>
    /// Kept separately from TxBand, so setting either leaves the other unchanged. It defaults to 0
    /// and has no range check.
    /// </summary>
    public int BandIndex
    {
        get { return _dataCounter; }
        set
        {
            _dataCounter = value;
        }
    }

    #endregion //Public-Properties

}
