/*
 * Two plain enums with four members each, numbered 0 to 3 in declaration order.
 */
using static M330.Display.ChannelGroup;
using static M330.Display.ChannelType;

namespace M330.Display
{
    public enum ChannelGroup
    {
        RENBELIX, ATIS, INT, USA
    }

    public enum ChannelType
    {
        _Large, _Slim, _Slim2, _Mini
    }
}
