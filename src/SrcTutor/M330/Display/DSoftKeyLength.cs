/*
 * The explicit values are 1, 2 and 4, so default(DSoftKeyLength), which is 0, matches no member.
 */
namespace M330.Display
{
    public enum DSoftKeyLength
    {
        Single = 1,
        Double = 2,
        AllSpace = 4
    }
}
