/*
 * None, Show and Blinking map to 0, 1 and 2 by declaration order.
 */
using static M330.Display.MailIcon;

namespace M330.Display
{
    public enum MailIcon
    {
        None, Show, Blinking
    }
}
