/*
 * Holds a channel index for a settings page; the property stores and returns it without any check.
 */
namespace M330;
sealed class ChannelField : SettingsPageBase
{
    private const string ChannelLabel = "CHAN:";
    private int _channelIndex;

    public int ChannelIndex
    {
        get { return _channelIndex; }
        set { _channelIndex = value; }
    }
}
