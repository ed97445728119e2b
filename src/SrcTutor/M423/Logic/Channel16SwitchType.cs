/*
 * Internal three-way channel 16 setting: Auto, a ten-second delay, or Off.
 */
namespace M423.Logic
{
    internal enum Channel16SwitchType
    {
        Auto,
        Seconds10Delay,
        Off
    }
}
