/*
 * Two-member enum where Positive is 0 and therefore the default.
 */
namespace M330.Display.Controls
{
    public enum DOffset
    {
        Positive, Negative
    }
}
