/*
 * Holds the state of a dialog with a read-only controller and one page element swapped through
 * Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;

sealed class StatusPanel2 : Dialog
{
    private readonly TaskController context;
    private PageElement page;

    private TaskController Context { get => context; }
    private PageElement Page { get => page; set => this.Replace(ref page, value); }
}
