/*
 * Wraps a System.Timers.Timer with a random source; Elapsed reports a duration in
 * DurationEventArgs.
 */
using System;
using CommonLib.Log;
namespace M423;

sealed class RandomizedTimer
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();

    /// <summary>
    /// Bounds of 210 and 270 ms, a 60 ms span.
    /// </summary>
    private const int MinDelayMs = 210;
    private const int MaxDelayMs = 270;

    private TimeSpan interval;
    private TimeSpan elapsed;
    private readonly Random random;
    private readonly System.Timers.Timer timer;

    public event EventHandler<DurationEventArgs> Elapsed;
}
