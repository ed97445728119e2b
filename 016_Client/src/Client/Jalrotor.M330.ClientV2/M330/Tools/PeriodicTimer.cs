using System;

internal sealed partial class PeriodicTimer : IDisposable
{
    private readonly object _lock;
    private readonly Action _callback;
    private System.Timers.Timer _timer;
}
