using HC4500.Logic.SeitenB.Function.Stations;
using HC4500.Settings;


/// <summary>
/// Beschreibt den CCPStationskontext, der
/// auf der Empfangsbereitschaftsseite im Kopf angezeigt wird.
/// </summary>
internal sealed class StationContext
{

    /// <summary>
    /// Fixed key for this context. Changing the string changes it for every user of this constant.
    /// </summary>
    public const string ContextKey = "HauptseiteStationContext";

    StationItem _stationItem;

    #region Public-Properties

    public StationItem Station
    {
        get { return _stationItem; }
        set
        {
            _stationItem = value;
        }
    }

    #endregion //Public-Properties

}
