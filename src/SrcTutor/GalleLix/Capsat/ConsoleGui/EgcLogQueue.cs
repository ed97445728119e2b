/*
 * Holds the state of an editor view listing EGC log entries in a single list box. The list box is
 * swapped only through Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.Messaging;
using GalleLix.Capsat.Logic.VirtualFileSystem;

sealed class EgcLogQueue : EditorView
{
    /// <summary>
    /// Exposed read-only through Context below.
    /// </summary>
    private readonly TaskController context;
    private ListBoxElement<LogEntryEgc> entryList;

    public TaskController Context { get => context; }
    private ListBoxElement<LogEntryEgc> EntryList { get => entryList; set => this.Replace(ref entryList, value); }
}
