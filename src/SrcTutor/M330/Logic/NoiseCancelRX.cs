/*
 * Internal receive noise cancelling level: off or one of three values.
 */
namespace M330.Logic
{
    enum NoiseCancelRX
    {
        Off,
        Value1,
        Value2,
        Value3
    }
}
