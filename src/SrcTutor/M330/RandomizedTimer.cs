/*
 * Timer holding a minimum and a maximum interval, with constants of 210 and 270 ms, a Random
 * instance and an Elapsed event.
 */
using System;
namespace M330;

internal sealed class RandomizedTimer {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    private const int MinIntervalMs = 210;
    private const int MaxIntervalMs = 270;

    private TimeSpan _minInterval;
    private TimeSpan _maxInterval;
    private readonly Random _random;
    private readonly System.Timers.Timer _timer;

    public event EventHandler<TimerElapsedEventArgs> Elapsed;
}
