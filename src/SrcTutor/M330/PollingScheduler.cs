/*
 * Timer-based scheduler with a 500 ms default interval, a sync object, a start flag and a volatile
 * elapsing flag; it raises Elapsed with TimerElapsedEventArgs.
 */
using System;
namespace M330;

internal sealed class PollingScheduler {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    public const int DefaultIntervalMs = 500;

    private readonly System.Timers.Timer _timer;
    private readonly object _syncRoot;
    private readonly IMainContext _context;
    private bool _isStarted;
    private volatile bool _isElapsing;
    private TimeSpan _interval;

    public event EventHandler<TimerElapsedEventArgs> Elapsed;
}
