using System;

internal sealed class TimerElapsedEventArgs : EventArgs {
    public TimeSpan Interval {
        get;
        set;
    }
}
