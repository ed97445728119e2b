/// <summary>
/// Groups a channel's number, name and rank as plain settable values, with no check tying them
/// together.
/// </summary>
internal sealed class ChannelRecord
{

    /// <summary>
    /// The ints start at 0 and the name at null until set, and any int, negative included, is
    /// stored as given.
    /// </summary>
    int _channelNumber;
    string _channelName;
    int _channelRank;

    #region Public-Properties

    public int ChannelNumber
    {
        get { return _channelNumber; }
        set
        {
            _channelNumber = value;
        }
    }

    public string ChannelName
    {
        get { return _channelName; }
        set
        {
            _channelName = value;
        }
    }

    public int ChannelRank
    {
        get { return _channelRank; }
        set
        {
            _channelRank = value;
        }
    }

    #endregion //Public-Properties

}
