/*
 * Disposable wrapper pairing a System.Timers.Timer with a callback. Dispose disposes and clears
 * the timer under a lock, so a second call finds null and does nothing.
 */
using System;
namespace M330;

internal sealed partial class PeriodicTimer : IDisposable
{
    private readonly object _lock;
    private readonly Action _callback;
    private System.Timers.Timer _timer;

    public void Dispose()
    {
        lock (_lock)
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
