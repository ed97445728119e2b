using CommonLib.Log;
using M330.Interfaces;

internal sealed class ChannelCloseupPage : PageBase<IChannelCloseupPage>
{
    private static readonly ILog Log;
    private PeriodicTimer _refreshTimer;
}
