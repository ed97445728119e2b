/*
 * Declares a page over IChannelCloseupPage holding a static logger and a periodic refresh timer.
 */
using CommonLib.Log;
using M330.Interfaces;
namespace M330;

internal sealed class ChannelCloseupPage : PageBase<IChannelCloseupPage>
{
    private static readonly ILog Log;
    private PeriodicTimer _refreshTimer;
}
