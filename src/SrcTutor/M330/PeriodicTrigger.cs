/*
 * Wraps a System.Timers.Timer with an interval, a running flag and a Ticked event whose args carry
 * a tick count.
 */
using System;
namespace M330;

internal sealed class PeriodicTrigger : IDisposable {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    private System.Timers.Timer _timer;

    public event EventHandler<PeriodicTrigger.TickEventArgs> Ticked;

    public int Interval {
        get;
        set;
    }

    public bool IsRunning {
        get;
        private set;
    }

    public class TickEventArgs : EventArgs {
        public int TickCount {
            get;
            private set;
        }
    }

    public void Dispose() {
        // Works when no timer was ever created, and clears IsRunning afterwards in either case.
        _timer?.Dispose();
        IsRunning = false;
    }
}
