/*
 * Holds the lines of text that MessageComposer renders, together with a Changed event, an index, a
 * layout value of type Visibility, a dirty flag and a name.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Collections.ObjectModel;

internal sealed class ScreenBuffer
{
    /// <summary>
    /// This is a public field, so any code can replace the collection or set it to null;
    /// MessageComposer.Render checks for null before reading it.
    /// </summary>
    public ObservableCollection<Line> Lines;
    private EventHandler changed;
    private int index;
    private Visibility layout;
    private bool isDirty;

    public event EventHandler Changed
    {
        add => this.changed += value;
        remove => this.changed -= value;
    }

    public int Index
    {
        get => this.index;
        set => this.index = value;
    }

    public Visibility Layout
    {
        get => this.layout;
        set => this.layout = value;
    }

    public bool IsDirty
    {
        get => this.isDirty;
        set => this.isDirty = value;
    }

    public string Name { get; set; }
}
