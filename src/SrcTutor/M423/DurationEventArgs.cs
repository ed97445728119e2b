/*
 * Event data carrying one TimeSpan, zero until set.
 */
using System;
namespace M423;

sealed class DurationEventArgs : EventArgs
{
    private TimeSpan duration;

    public TimeSpan Duration
    {
        get { return duration; }
        set { duration = value; }
    }
}
