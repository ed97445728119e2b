/*
 * Pairs a worker thread and a stop signal with a LogRepository and a ScheduleRunner, both of which
 * callers can read. It declares events for received EGC messages, completion and error text.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.Threading;

using CommonLib.Log;

#endregion


internal sealed class LogWorker
{
    #region Eventhandler

    public event EventHandler<EgcMessageEventArgs> EgcReceived2;

    public event EventHandler Finished2;

    public event EventHandler<string> ErrorOccurred2;

    #endregion

    #region Datenelemente

    static readonly ILog log;
    readonly IScheduler scheduler;
    readonly object syncRoot;
    /// <summary>
    /// A ManualResetEvent stays signalled until it is reset, so once it is set, every thread
    /// waiting on it is released, not just one.
    /// </summary>
    ManualResetEvent stopSignal;
    Thread workerThread;
    readonly LogRepository repository;
    readonly ScheduleRunner launcher;

    #endregion

    #region Eigenschaften

    public LogRepository Repository {
        get { return repository; }
    }

    public ScheduleRunner Launcher {
        get { return launcher; }
    }

    #endregion
}
