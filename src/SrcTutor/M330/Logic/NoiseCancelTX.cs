/*
 * Internal transmit noise cancelling switch; Off is 0, the default.
 */
namespace M330.Logic
{
    enum NoiseCancelTX
    {
        Off,
        On
    }
}
