/*
 * Display page contract exposing a channel number, its name and four flags toggling parts of the
 * number display.
 */
using MisaTor.Advanced;

namespace M330.Interfaces
{
    public interface IChannelCloseupPage : IDisplayPage
    {
        int Channel { get; set; }
        bool ShowChannelNumberA { get; set; }
        bool ShowChannelNumber10 { get; set; }
        string ChannelName { get; set; }
        bool ShowChannelNumberB { get; set; }
        bool ShowChannelNumber20 { get; set; }
    }
}
