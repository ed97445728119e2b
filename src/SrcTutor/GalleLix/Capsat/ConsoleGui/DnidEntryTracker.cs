/*
 * Non-sealed base view that tracks DNID entries in a list box and gives subclasses access to that
 * list and to the controller.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using System;

class DnidEntryTracker : EditorView
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(DnidEntryTracker));
    private TaskController context;
    private ListBoxElement<DnidEntry> entries;

    /// <summary>
    /// Anyone may read the controller, but only this class and its subclasses may set it, through
    /// Replace.
    /// </summary>
    public TaskController Context { get => context; protected set => this.Replace(ref context, value); }
    private DnidEntry CurrentEntry { get; }
    /// <summary>
    /// Get-only, so any interval is fixed at construction.
    /// </summary>
    private TimeSpan Interval { get; }
    protected ListBoxElement<DnidEntry> Entries { get => entries; set => this.Replace(ref entries, value); }
}
