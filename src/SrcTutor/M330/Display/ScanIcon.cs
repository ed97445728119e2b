/*
 * Eight members numbered 0 to 7 in order, with None as the default.
 */
using static M330.Display.ScanIcon;

namespace M330.Display
{
    public enum ScanIcon
    {
        None, Scan, Scan10, Scan16, Dual10, Dual16, Tri10, Tri16
    }
}
