/*
 * Values for the main page's PowerState indicator; None is the zero default.
 */
namespace M423.Display
{
    public enum PowerIcon
    {
        None,
        W25,
        W1
    }
}
