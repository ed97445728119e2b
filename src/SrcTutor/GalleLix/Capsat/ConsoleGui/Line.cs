/*
 * One text line as a list of Glyph objects, along with a character, a flag and its owning
 * ScreenBuffer.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System.Collections.Generic;

internal sealed class Line
{
    private readonly ScreenBuffer owner;
    private readonly List<Glyph> glyphs;
    private char character;
    private bool flag;

    /// <summary>
    /// Exposes the list itself; MessageComposer.Render reads each glyph's code from it.
    /// </summary>
    public List<Glyph> Glyphs => this.glyphs;

    public char Character
    {
        get => this.character;
        set => this.character = value;
    }
}
