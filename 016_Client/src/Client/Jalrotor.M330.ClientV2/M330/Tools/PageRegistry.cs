using CommonLib.Log;

internal static class PageRegistry
{
    private static readonly ILog Log;
}
