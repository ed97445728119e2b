/*
 * Constant SVG href attribute strings, quotes included, each holding a fixed fragment identifier.
 */
namespace M505;

internal static class SvgLinks
{
    public const string RectLink = "href=\"#rect|166;749;150;97\"";
    public const string FingerIconLink = "href=\"#ico|finger:18%;230;800\"";
}
