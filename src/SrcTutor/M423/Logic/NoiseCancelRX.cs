/*
 * Internal NoiseCancelRX setting: Off, or one of Value1 to Value3.
 */
namespace M423.Logic
{
    internal enum NoiseCancelRX
    {
        Off,
        Value1,
        Value2,
        Value3
    }
}
