/*
 * Base for every page drawn on the device display, a text grid of LineCount rows by ColumnCount
 * columns with optional hint lines.
 */
using M505;

namespace M505;

/// <summary>
/// Basis aller Anzeigeseiten
/// </summary>
internal abstract partial class DisplayPage
{
    /// <summary>
    /// Pages write Lines[0] to Lines[7], which matches these eight rows.
    /// </summary>
    public const int LineCount = 8;
    public const int ColumnCount = 21;
    public const int HeaderLength = 11;

    private string[] lines;
    private string[] hints;

    protected FunkContext Context;

    public abstract void Initialize();

    public abstract bool ButtonEingabe(eM505Ereignis ereignis);

    public abstract void Draw();

    protected string[] Lines { get { return this.lines; } set { this.lines = value; } }

    protected string[] Hints { get { return this.hints; } set { this.hints = value; } }

    /// <summary>
    /// False here; input pages override it to return true.
    /// </summary>
    internal virtual bool IsInputEnabled => false;
}
