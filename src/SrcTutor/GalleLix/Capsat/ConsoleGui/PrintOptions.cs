/*
 * Holds the console print choices (mode, pitch, full-page and form-feed flags) as settable
 * properties, and raises events for a general change, for an item change that carries text, and
 * for closing.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using static MisaTor.PaintControls.Fachlich.PaintPrinter;

internal sealed class PrintOptions
{
    public const string Separator = "-*_";
    private const int LineWidth = 70;

    private readonly IScheduler scheduler;

    public event EventHandler Changed;
    public event EventHandler<TextEventArgs> ItemChanged;
    public event EventHandler Closed;

    public eMode PrintMode { get; set; }
    public ePitch Pitch { get; set; }
    public bool FullPage { get; set; }
    public bool FormFeed { get; set; }
}
