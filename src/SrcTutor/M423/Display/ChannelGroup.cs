/*
 * Channel groups with explicit numeric values, used by the main page's ChannelGroup property.
 */
namespace M423.Display
{
    public enum ChannelGroup
    {
        RENBELIX = 0,
        ATIS = 1,
        INT = 2,
        USA = 3
    }
}
