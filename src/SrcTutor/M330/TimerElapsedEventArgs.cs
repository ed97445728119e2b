/*
 * Event data carrying a timer interval.
 */
using System;
namespace M330;

internal sealed class TimerElapsedEventArgs : EventArgs {
    public TimeSpan Interval {
        get;
        set;
    }
}
