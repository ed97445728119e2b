/*
 * Declares a worker that implements ISettingsProvider and holds the receive control, a concurrent
 * report queue, a log entry factory, a thread with a ManualResetEvent and lock objects, a send
 * callback, settings and a retry scheduler. A second class holds a message filter, a delegate that
 * creates log entries from strings, and its own send callback.
 */
using System;
using System.Collections.Concurrent;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin;
using GalleLix.TalsaLin.Logic;

internal sealed class ReceiveWorker : ISettingsProvider
{
    private static readonly ILog Log = null;
    private readonly LesReceiveControl receiveControl;
    private readonly object syncRoot;

    private readonly ConcurrentQueue<BrasavioMessageReport> reportQueue;

    private readonly LogEntryFactory logEntryFactory;

    private ManualResetEvent workerEvent;

    private Thread workerThread;

    private readonly object workerSyncRoot;

    public Action<object> SendDataCallback { get; set; }

    public LesSettings Settings2 { get; set; }

    public RetryScheduler RetryScheduler { get; }
}

internal sealed class LogEntryFactory
{
    private readonly IMessageFilter messageFilter;

    private readonly Func<string, BrasavioLogEntryBase> logEntryCreator;

    public Action<object> SendDataCallback { get; set; }
}
