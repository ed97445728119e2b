using System;
using CommonLib.Log;
using CommonLib.Tools;
using System.Windows.Forms;

internal sealed class PollingController
{
    private static readonly ILog Log;
    private Timer _resetWatchDogTimer;
    private int _watchDogCounter;
    private readonly object _resetWatchDogLock;
    private readonly Action<int> _watchDogCallback;
}
