/*
 * Call-timer page holding a static logger and a System.Timers.Timer.
 */
using CommonLib.Log;
namespace M330;

internal sealed class StatusPage : CallTimerBase
{
    private static readonly ILog Log;
    private System.Timers.Timer _timer;
}
