/*
 * Titled page with a channel select box and a stored channel number.
 */
using M330.Display;
namespace M330;

sealed class ChannelTagPage : TitledPage
{
    private const string ChannelLabel = "CHAN:";
    private readonly DChannelSelectBox _selectBox;

    public int ChannelNumber { get; set; }
}
