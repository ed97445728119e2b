/*
 * Channel number display width: three or four digits, Digits3 default.
 */
namespace M330.Logic
{
    public enum ChannelDisplay
    {
        Digits3,
        Digits4
    }
}
