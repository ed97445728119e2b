/*
 * Static class holding a single static logger.
 */
using CommonLib.Log;
namespace M330;

internal static class PageRegistry
{
    private static readonly ILog Log;
}
