/*
 * Receiver page holding a System.Timers.Timer and a dedicated lock object.
 */
namespace M330;
internal sealed class ReceiverPage : ReceiverPageBase
{
    private System.Timers.Timer _timer;
    private readonly object _lock;
}
