/*
 * One character of a text line plus a highlight flag; two constants name the newline and padding
 * characters.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class Glyph
{
    public const char NewLineChar = '\n';
    /// <summary>
    /// MessageComposer's allowed character set includes this padding character.
    /// </summary>
    public const char PaddingChar = '¬';

    /// <summary>
    /// Readonly, so it can only be assigned in an initializer or a constructor.
    /// </summary>
    public readonly char code;
    private bool highlighted;

    public bool Highlighted
    {
        get => this.highlighted;
        set => this.highlighted = value;
    }
}
