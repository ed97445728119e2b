/*
 * Pairs an object value with a Kind tag in one mutable struct.
 */
namespace M330;
internal struct Tagged
{
    public Kind Kind;
    public object Value;
}
