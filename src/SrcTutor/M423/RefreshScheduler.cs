/*
 * Refresh scheduler around a Windows Forms timer; Tick reports a duration.
 */
using System;
using CommonLib.Log;
namespace M423;

sealed class RefreshScheduler
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();

    public const int DefaultIntervalMs = 500;

    private System.Windows.Forms.Timer timer;
    private readonly object syncRoot;
    private readonly IRadioContext context;
    private bool isRunning;
    /// <summary>
    /// Volatile, so a write from one thread is seen by readers on another.
    /// </summary>
    private volatile bool isStopping;
    private TimeSpan elapsed;

    public event EventHandler<DurationEventArgs> Tick;
}
