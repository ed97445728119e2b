/*
 * Holds the state of an editor view listing received-log entries in a list box swapped through
 * Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic.Messaging;

sealed class ReceiveLogBuffer : EditorView
{
    /// <summary>
    /// No property exposes the controller, so it is reachable only inside this class.
    /// </summary>
    private readonly TaskController context;
    private ListBoxElement<LogEntryReceive> entryList;

    private ListBoxElement<LogEntryReceive> EntryList { get => entryList; set => this.Replace(ref entryList, value); }
}
