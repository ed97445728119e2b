/*
 * Declares a paint device, derived from PaintDeviceBase, that offers twenty timed events, a
 * StateChanged notification carrying a flag, settable lock and selection flags and a read-only
 * ready flag. It also keeps a TurnButtonPanel reference and a private bitmap. The constructor is
 * the only behaviour it defines, and it just places the device rectangle at the origin with the
 * caller's size.
 */
using System;
using System.Drawing;
using MisaTor;
using MisaTor.PaintControls;

internal sealed class EventPaintDevice : PaintDeviceBase
{
    private const int size = 380;

    public readonly TurnButtonPanel TurnPanel;

    private bool isReady;

    private Bitmap image;

    public event EventHandler<TimedEventArgs> TimedEvent01;

    public event EventHandler<TimedEventArgs> TimedEvent02;

    public event EventHandler<TimedEventArgs> TimedEvent03;

    public event EventHandler<TimedEventArgs> TimedEvent04;

    public event EventHandler<TimedEventArgs> TimedEvent05;

    public event EventHandler<TimedEventArgs> TimedEvent06;

    public event EventHandler<TimedEventArgs> TimedEvent07;

    public event EventHandler<TimedEventArgs> TimedEvent08;

    public event EventHandler<TimedEventArgs> TimedEvent09;

    public event EventHandler<TimedEventArgs> TimedEvent10;

    public event EventHandler<TimedEventArgs> TimedEvent11;

    public event EventHandler<TimedEventArgs> TimedEvent12;

    public event EventHandler<TimedEventArgs> TimedEvent13;

    public event EventHandler<TimedEventArgs> TimedEvent14;

    public event EventHandler<TimedEventArgs> TimedEvent15;

    public event EventHandler<TimedEventArgs> TimedEvent16;

    public event EventHandler<TimedEventArgs> TimedEvent17;

    public event EventHandler<TimedEventArgs> TimedEvent18;

    public event EventHandler<TimedEventArgs> TimedEvent19;

    public event EventHandler<TimedEventArgs> TimedEvent20;

    public event Action<bool> StateChanged;

    public bool IsLocked { get; set; }

    public bool IsSelected { get; set; }

    /// <summary>
    /// IsReady only reads isReady, so callers can observe readiness but can't change it through
    /// this property.
    /// </summary>
    public bool IsReady => this.isReady;

    private Bitmap Image => this.image;

    public EventPaintDevice(Size size)
    {
        // The rectangle always starts at Point.Empty and only its size comes from the argument,
        // e.g. new Size(380, 200) gives a rect from (0, 0) to (380, 200).
        this.Rect = new Rectangle(Point.Empty, size);
    }
}
