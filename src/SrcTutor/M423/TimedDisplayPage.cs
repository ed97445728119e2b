/*
 * Page host with a System.Timers.Timer, which fires on thread-pool threads, a lock object and a
 * cycle count.
 */
using CommonLib.Log;
namespace M423;

abstract class TimedDisplayPage : DisplayPageHost
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();

    private System.Timers.Timer blinkTimer;
    private readonly object blinkKeyServiceSynchronization;

    protected abstract void ApplyState(bool value);

    protected int CycleCount { get; set; }
}
