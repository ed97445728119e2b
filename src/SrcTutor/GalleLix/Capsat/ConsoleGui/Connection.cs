/*
 * Keeps an 80 by 25 grid of coloured character cells and writes text into it with clipping at the
 * grid edges; MenuPage and MessageComposer draw themselves by calling Write. It also exposes five
 * events, each backed by a private delegate field that the event accessors add to and remove from.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Threading;

internal sealed class Connection
{
    private readonly IConsole console;
    private bool started;
    private bool stopped;
    private MainScreen mainScreen;
    private TimedTask timer;
    private PixelRange range;
    private EventHandler<KeyInputEvent> connected;
    private EventHandler<KeyInputEvent> disconnected;
    private EventHandler<KeyInputEvent> failed;
    private EventHandler<MouseInputEvent> dataReceived;
    private EventHandler<BufferSizeInputEvent> progress;
    private Thread thread;

    /// <summary>The terminal's character screen the elements render into (80 x 25)</summary>
    public CellGrid Screen { get; } = new CellGrid(80, 25);

    /// <summary>Writes a text at a screen position in the colours of a schema (its cursor colours when active); what falls off the screen is cut</summary>
    public void Write(int column, int row, string text, ColorSchema colors, bool active = false)
    {
        // With no schema the text is gray on black; otherwise active picks the schema's active
        // pair, which is how MenuPage highlights its selected item.
        var foreground = colors == null ? ConsoleColor.Gray : active ? colors.ForegroundActive : colors.Foreground;
        var background = colors == null ? ConsoleColor.Black : active ? colors.BackgroundActive : colors.Background;
        // A null text counts as empty, so nothing is written and no exception is thrown.
        for (int i = 0; i < (text ?? "").Length; i++)
        {
            // Clipping is per character, so later characters still print after earlier ones are
            // skipped: column 78 with "ABCD" writes A and B at columns 78 and 79 and drops C and
            // D, and column -2 with "ABCD" writes only C and D.
            if (row < 0 || row >= Screen.Size.Row || column + i < 0 || column + i >= Screen.Size.Column)
                continue;
            // The grid indexer takes the column first, then the row.
            var cell = Screen[column + i, row];
            cell.Character = text[i];
            cell.Foreground = foreground;
            cell.Background = background;
        }
    }

    /// <summary>
    /// Like the other four events, this stores handlers in its private delegate field.
    /// </summary>
    public event EventHandler<KeyInputEvent> Connected
    {
        add => this.connected += value;
        remove => this.connected -= value;
    }

    public event EventHandler<KeyInputEvent> Disconnected
    {
        add => this.disconnected += value;
        remove => this.disconnected -= value;
    }

    public event EventHandler<KeyInputEvent> Failed
    {
        add => this.failed += value;
        remove => this.failed -= value;
    }

    public event EventHandler<MouseInputEvent> DataReceived
    {
        add => this.dataReceived += value;
        remove => this.dataReceived -= value;
    }

    public event EventHandler<BufferSizeInputEvent> Progress
    {
        add => this.progress += value;
        remove => this.progress -= value;
    }
}
