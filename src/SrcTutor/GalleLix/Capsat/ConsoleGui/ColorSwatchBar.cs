/*
 * Holds the state of a dialog that shows colour swatches and raises ColorChanged with a ColorPair.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using System;

sealed class ColorSwatchBar : Dialog
{
    private Action<ColorPair> mouseClick;
    private const string markerString = "■";
    /// <summary>
    /// Kept readonly: the array reference is fixed after construction, though its elements can
    /// still change.
    /// </summary>
    private readonly ConsoleColor[] fgColorFastMap;
    private int leftOffset;
    private int maxLeftOffset;
    /// <summary>
    /// Read from the parent's colours on each access, so this bar keeps no copy of its own.
    /// </summary>
    public ConsoleColor Foreground { get => this.Parent.Colors.Foreground; }
    public ConsoleColor Background { get => this.Parent.Colors.Background; }
    /// <summary>
    /// Subscriptions are stored in the mouseClick delegate field, so raising the event means
    /// invoking that field.
    /// </summary>
    public event Action<ColorPair> ColorChanged { add => mouseClick += value; remove => mouseClick -= value; }
}
