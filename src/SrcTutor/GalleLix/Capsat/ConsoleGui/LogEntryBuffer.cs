/*
 * Holds the state of an editor view listing log entries in a list box, backed by a fixed
 * LogEntryPool.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.Messaging;

sealed class LogEntryBuffer : EditorView
{
    private readonly TaskController context;
    /// <summary>
    /// Readonly and without a property, so only this class touches the pool.
    /// </summary>
    private readonly LogEntryPool entryPool;
    private ListBoxElement<LogEntry> entryList;

    public TaskController Context { get => context; }
    private ListBoxElement<LogEntry> EntryList { get => entryList; set => this.Replace(ref entryList, value); }
}
