/*
 * A text view element that renders a ScreenBuffer, one Line per screen row, starting at ScrollY
 * lines down and ScrollX characters in. It also holds the edit mode, wrapping, cursor position,
 * viewport, and auto-scroll and show-cursor settings, along with status, resize, close and layout
 * events whose argument types are StatusArgs, SizeChangedArgs and LayoutChangedArgs. Only the
 * composer itself can change ScrollX, ScrollY and Viewport.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Linq;
using GalleLix.Capsat.Logic;

internal sealed class MessageComposer : ViewElement
{
    private EventHandler<StatusArgs> statusChanged;
    private bool modified;
    /// <summary>
    /// Letters, digits, space, a few punctuation marks, carriage return, line feed and Glyph's
    /// padding character.
    /// </summary>
    private const string AllowedCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz¬ 0123456789.,+-/%()=?'#:\r\n";
    private TextMode mode;
    private bool wrap;
    private ScreenBuffer buffer;
    private int row;
    private int column;
    private Rect bounds;
    private EventHandler<SizeChangedArgs> resized;
    private Action closed;
    private EventHandler<LayoutChangedArgs> layoutChanged;
    private bool autoScroll;
    private bool showCursor;
    private Rect viewport;

    /// <summary>
    /// Draws at most Height lines and stops early when the buffer, its line list or the remaining
    /// lines run out.
    /// </summary>
    public override void Render(Connection connection)
    {
        for (int i = 0; i < Height && Buffer?.Lines != null && ScrollY + i < Buffer.Lines.Count; i++)
        {
            // Each line's text is rebuilt from its glyph codes on every render.
            var text = new string(Buffer.Lines[ScrollY + i].Glyphs.Select(g => g.code).ToArray());
            // Math.Min turns a ScrollX past the end into an empty string, so "HELLO" with ScrollX
            // 3 draws "LO" and with ScrollX 10 draws nothing. The text is cut only at the screen
            // edge by Connection.Write, not at the element's width.
            connection.Write(AbsoluteLeft, AbsoluteTop + i, text.Substring(Math.Min(ScrollX, text.Length)), Colors);
        }
    }

    public event EventHandler<StatusArgs> StatusChanged
    {
        add => this.statusChanged += value;
        remove => this.statusChanged -= value;
    }

    public event EventHandler<SizeChangedArgs> Resized
    {
        add => this.resized += value;
        remove => this.resized -= value;
    }

    public event Action Closed
    {
        add => this.closed += value;
        remove => this.closed -= value;
    }

    public event EventHandler<LayoutChangedArgs> LayoutChanged
    {
        add => this.layoutChanged += value;
        remove => this.layoutChanged -= value;
    }

    public TextMode Mode
    {
        get => this.mode;
        set => this.mode = value;
    }

    public bool Wrap
    {
        get => this.wrap;
        set => this.wrap = value;
    }

    public ScreenBuffer Buffer
    {
        get => this.buffer;
        set => this.buffer = value;
    }

    public Visibility Cursor { get; set; }

    public int Row
    {
        get => this.row;
        set => this.row = value;
    }

    public int Column
    {
        get => this.column;
        set => this.column = value;
    }

    /// <summary>
    /// Render uses both scroll offsets, and they can only be changed from inside the composer.
    /// </summary>
    public int ScrollX { get; private set; }

    public int ScrollY { get; private set; }

    public int PageSize { get; set; }

    public Rect Viewport
    {
        get => this.viewport;
        private set => this.viewport = value;
    }

    public bool AutoScroll
    {
        get => this.autoScroll;
        set => this.autoScroll = value;
    }

    public bool ShowCursor
    {
        get => this.showCursor;
        set => this.showCursor = value;
    }
}
