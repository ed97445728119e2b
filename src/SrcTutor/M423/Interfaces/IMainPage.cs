/*
 * Main display page contract that extends IDisplayPage with soft keys and settable state for the
 * channel, indicator icons, scan status and position fields. SoftKeys is read-only, and every
 * other member has a setter, so a caller pushes values in and the page presents them.
 */
using MisaTor.Advanced;
using M423.Display;

namespace M423.Interfaces
{
    public interface IMainPage : IDisplayPage
    {
        DSoftKeys SoftKeys { get; }

        int Channel { get; set; }
        string ChannelName { get; set; }
        bool ShowChannelNumberA { get; set; }

        BusyTransmitIcon BusyState { get; set; }
        PowerIcon PowerState { get; set; }
        bool ShowRxSpeaker { get; set; }

        ChannelGroup ChannelGroup { get; set; }
        bool ShowCallChannel { get; set; }

        bool ShowIsDuplex { get; set; }

        bool ShowTagChannel { get; set; }
        bool ShowBlinkingMailIcon { get; set; }
        bool ShowGpsIcon { get; set; }
        bool ShowSwitchIcon { get; set; }
        bool ShowBatteryIcon { get; set; }

        /// <summary>
        /// The scan indicator is free text, and its blinking is set separately through
        /// ScanIndicatorBlinking.
        /// </summary>
        string ScanIndicator { get; set; }
        bool ScanIndicatorBlinking { get; set; }

        /// <summary>
        /// Position and time zone are plain strings, so any formatting happens before assignment.
        /// </summary>
        string Latitude { get; set; }
        string Longitude { get; set; }
        string TimeZone { get; set; }
    }
}
