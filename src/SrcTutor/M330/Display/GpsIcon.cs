/*
 * Three states numbered 0 to 2, with None as the default.
 */
using static M330.Display.GpsIcon;

namespace M330.Display
{
    public enum GpsIcon
    {
        None, Show, Blinking
    }
}
