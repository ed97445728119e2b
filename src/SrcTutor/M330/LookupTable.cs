/*
 * Static holder of one integer array; its reference is fixed but elements remain writable.
 */
namespace M330;
internal static class LookupTable
{
    public static readonly int[] Values;
}
