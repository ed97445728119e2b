/*
 * Holds the state of an editor view listing NcsItem entries in a list box that is swapped through
 * Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;

sealed class NcsItemStore : EditorView
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(NcsItemStore));
    private readonly TaskController context;
    private ListBoxElement<NcsItem> items;

    public TaskController Context { get => context; }
    private ListBoxElement<NcsItem> Items { get => items; set => this.Replace(ref items, value); }
}
