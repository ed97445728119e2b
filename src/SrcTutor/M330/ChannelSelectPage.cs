/*
 * Titled page keeping a channel's name, code text, selected number and tag flag; each property
 * only stores its value, with no range check and no redraw request.
 */
using M330.Display;
namespace M330;

sealed class ChannelSelectPage : TitledPage
{
    private string _channelName;
    private string _channelCodeText;
    private bool _isTagged;
    private readonly DChannelSelectBox _selectBox;

    public string ChannelName
    {
        get { return _channelName; }
        set { _channelName = value; }
    }
    public string ChannelCodeText
    {
        get { return _channelCodeText; }
        set { _channelCodeText = value; }
    }
    public int SelectedChannel { get; set; }
    public bool IsTagged
    {
        get { return _isTagged; }
        set { _isTagged = value; }
    }
}
