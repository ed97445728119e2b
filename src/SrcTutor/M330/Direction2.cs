/*
 * Static container for a Direction enum with two values: To is zero, From is one.
 */
namespace M330;
internal static class Direction2
{
    public enum Direction
    {
        To = 0,
        From = 1,
    }
}
