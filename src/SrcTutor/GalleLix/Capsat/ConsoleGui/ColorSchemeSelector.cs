/*
 * Holds the state of a dialog that picks a colour schema through a ColorSchemePanel and a page
 * element. Only the page can be swapped, and that goes through Replace.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using System;

sealed class ColorSchemeSelector : Dialog
{
    private readonly ColorSchema colorSchema;
    private readonly ColorSchemePanel colorPicker;
    private PageElement page;

    /// <summary>
    /// Default is listed first, so it is the enum's zero value and what an unset field holds.
    /// </summary>
    public enum SelectionMode { Default, Custom, Preset }
    private ColorSchema ColorSchema { get => colorSchema; }
    private ColorSchemePanel ColorPicker { get => colorPicker; } 
    private PageElement Page { get => page; set => this.Replace(ref page, value); }
}
