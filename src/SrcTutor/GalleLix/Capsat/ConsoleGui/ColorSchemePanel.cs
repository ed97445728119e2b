/*
 * Holds the state of an editor view that offers a choice of colour schemes: a list box of
 * ColorOption entries and two page elements. The three UI members are set only through properties
 * whose setters pass their backing field by reference to Replace. ColorOption bundles a display
 * name and description with the ColorSchema it stands for.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.Logic;
using System;
using System.Drawing;
using CommonLib.Log;
using GalleLix.Capsat.Logic.VirtualFileSystem;

sealed class ColorSchemePanel : EditorView
{
    private static readonly ILog Log = LogManager.GetLogger(nameof(ColorSchemePanel));
    private readonly TaskController container;

    private readonly MainScreen hotkeyWindow;
    /// <summary>
    /// Static, so every ColorSchemePanel instance reads and writes this same Point.
    /// </summary>
    private static Point point = new Point(0, 0);
    private ListBoxElement<ColorOption> colorSchemaDDL;
    private PageElement mailList;
    private PageElement spoolList;
    
    /// <summary>
    /// Get-only auto-property with its own backing store, separate from the container field above.
    /// </summary>
    public TaskController Context { get; }
    private ListBoxElement<ColorOption> ColorSchemaDDL
    {
        get => colorSchemaDDL;
        set => this.Replace(ref colorSchemaDDL, value);
    }
    private PageElement MailList {
        get => mailList;
        set => this.Replace(ref mailList, value);
    }
    private PageElement SpoolList {
        get => spoolList;
        set => this.Replace(ref spoolList, value);
    }
    /// <summary>
    /// Each option is the item type of the list box, pairing a ColorSchema with the text shown for
    /// it.
    /// </summary>
    internal class ColorOption{
        public readonly string Name;
        public readonly string Description;
        public readonly ColorSchema Schema;
    }
}
