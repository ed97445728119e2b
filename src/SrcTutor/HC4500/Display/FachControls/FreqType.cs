/*
 * Two frequency kinds, Rx and Tx; Rx, value zero, is the default.
 */
namespace HC4500.Display.FachControls
{
    public enum FreqType
    {
        Rx = 0,
        Tx = 1
    }
}
