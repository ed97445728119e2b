/// <summary>
/// Pairs a zone id with a zone name as plain settable values; the id starts at 0 and the name at
/// null.
/// </summary>
internal sealed class ZoneRecord
{

    int _zoneId;
    string _zoneName;

    #region Public-Properties

    public int ZoneId
    {
        get { return _zoneId; }
        set
        {
            _zoneId = value;
        }
    }

    public string ZoneName
    {
        get { return _zoneName; }
        set
        {
            _zoneName = value;
        }
    }

    #endregion //Public-Properties

}
