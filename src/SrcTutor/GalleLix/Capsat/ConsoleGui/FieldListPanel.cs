/*
 * Holds the state of a label host that shows a list of menu pages with a fixed array of labels and
 * one clickable element.
 */
namespace GalleLix.Capsat.ConsoleGui;
using CommonLib.Log;
using GalleLix.Capsat.ConsoleGui;
using System.Collections.Generic;

sealed class FieldListPanel : LabelHost
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(FieldListPanel));
    private readonly TaskController context;
    private List<MenuPage> pages;
    /// <summary>
    /// The array reference is readonly, so its length is fixed once it is assigned.
    /// </summary>
    private readonly LabelElement[] labels;
    private ClickableElement button;

    public TaskController Context { get => context; }
    /// <summary>
    /// The whole list is replaced through Replace, while edits to its contents bypass the setter.
    /// </summary>
    private List<MenuPage> Pages { get => pages; set => this.Replace(ref pages, value); }
}
