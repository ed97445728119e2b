/*
 * Keeps log entries in LogEntryPool instances looked up by string key and declares LogAdded as an
 * Action<LogEntry> event for subscribers. It tracks its log directory and file through the
 * IDirInfo and IFileInfo abstractions, and it carries ready and dirty flags.
 */
namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System;
using System.Collections.Generic;

using CommonLib.Log;

using GalleLix.Capsat.Logic.Messaging;
using GalleLix.Capsat.Logic.VirtualFileSystem;

#endregion


internal sealed class LogRepository
{
    #region Eventhandler

    public event Action<LogEntry> LogAdded;

    #endregion

    #region Datenelemente

    static readonly ILog log;
    readonly IScheduler scheduler;
    bool isReady;
    readonly Dictionary<string, LogEntryPool> pools;
    bool isDirty;

    #endregion

    #region Eigenschaften

    private string LogDirectoryPath { get; }

    public string LogName { get; set; }

    private IDirInfo LogDirectory { get; }

    private string CurrentName { get; set; }

    private string LogFileName { get; }

    private IFileInfo LogFile { get; }

    public LogEntryPool Pool { get; }

    /// <summary>
    /// IsReady has no setter, so only LogRepository changes readiness. IsDirty, by contrast, can be
    /// read and written by any caller.
    /// </summary>
    public bool IsReady {
        get { return isReady; }
    }

    public bool IsDirty {
        get { return isDirty; }
        set { isDirty = value; }
    }

    #endregion
}
