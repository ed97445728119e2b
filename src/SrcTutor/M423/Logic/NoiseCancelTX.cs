/*
 * Internal on/off setting; Off is the zero default.
 */
namespace M423.Logic
{
    internal enum NoiseCancelTX
    {
        Off,
        On
    }
}
