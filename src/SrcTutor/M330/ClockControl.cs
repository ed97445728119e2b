/*
 * Display control holding a time text, a running flag, a timer and an elapsed span; TimeText is
 * private, and setting IsRunning only stores the flag.
 */
using System;
using M330.Display;
namespace M330;

sealed class ClockControl : DControl
{
    private string _timeText;
    private bool _isRunning;
    private readonly System.Timers.Timer _timer;
    private TimeSpan _elapsed;

    private string TimeText
    {
        get { return _timeText; }
        set { _timeText = value; }
    }
    public bool IsRunning
    {
        get { return _isRunning; }
        set { _isRunning = value; }
    }
}
