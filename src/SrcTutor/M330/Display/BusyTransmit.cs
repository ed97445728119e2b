/*
 * Three icon states, where None is 0 and therefore the enum's default.
 */
using static M330.Display.BusyTransmitIcon;

namespace M330.Display
{
    public enum BusyTransmitIcon
    {
        None,
        BUSY,
        TX
    }
}
