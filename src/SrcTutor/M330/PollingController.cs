/*
 * Watchdog controller holding a WinForms Timer, a counter, a lock object for resets and a callback
 * taking an int.
 */
using System;
using CommonLib.Log;
using System.Windows.Forms;
namespace M330;

internal sealed class PollingController
{
    private static readonly ILog Log;
    private Timer _resetWatchDogTimer;
    private int _watchDogCounter;
    private readonly object _resetWatchDogLock;
    private readonly Action<int> _watchDogCallback;
}
