/*
 * Values for the main page's BusyState indicator: None, BUSY or TX.
 */
namespace M423.Display
{
    public enum BusyTransmitIcon
    {
        None,
        BUSY,
        TX
    }
}
