/*
 * Four kinds, numbered zero to three, used to tag the value held in Tagged.
 */
namespace M330;
internal enum Kind
{
    Value0 = 0,
    Value1 = 1,
    Value2 = 2,
    Value3 = 3,
}
