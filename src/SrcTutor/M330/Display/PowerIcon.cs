/*
 * None is 0, Watts25 is 1 and Watts1 is 2, by declaration order.
 */
using static M330.Display.PowerIcon;

namespace M330.Display
{
    public enum PowerIcon
    {
        None, Watts25, Watts1
    }
}
