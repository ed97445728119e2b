/*
 * Contract for the main display page: read-only soft keys and settable state for the channel
 * number, status icons, scan indicator, position text and time zone.
 */
using MisaTor.Advanced;
using M330.Display;

namespace M330.Interfaces
{
    public interface IMainPage : IDisplayPage
    {
        /// <summary>
        /// The only member without a setter, so callers work with the returned object rather than
        /// replacing it.
        /// </summary>
        DSoftKeys SoftKeys { get; }
        int Channel { get; set; }
        bool ShowChannelNumberA { get; set; }
        bool ShowChannelNumberB { get; set; }
        bool ShowChannelNumber10 { get; set; }
        bool ShowChannelNumber20 { get; set; }
        BusyTransmitIcon BusyState { get; set; }
        PowerIcon PowerState { get; set; }
        ChannelGroup ChannelGroup { get; set; }
        StatusIcon Status { get; set; }
        GpsIcon Gps { get; set; }
        MailIcon Mail { get; set; }
        bool ShowSwitchIcon { get; set; }
        bool ShowTagChannel { get; set; }
        bool ShowCallChannel { get; set; }
        ScanIcon ScanIndicatorIcon { get; set; }
        bool ScanIndicatorBlinking { get; set; }
        /// <summary>
        /// Position is held as preformatted strings, not numbers.
        /// </summary>
        string Latitude { get; set; }
        string Longitude { get; set; }
        string TimeZone { get; set; }
        bool ShowIsDuplex { get; set; }
    }
}
