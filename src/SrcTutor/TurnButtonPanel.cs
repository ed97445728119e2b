/*
 * Declares a paint device with twenty timed events and a button state that only the class itself
 * can set. It also has settable values for activity, power, muting, label text, channel and
 * volume. Its fields hold a light manager, a background image, three simple turn buttons, two
 * paint buttons, a number label and a dynamic label. EventPaintDevice exposes an instance of it as
 * TurnPanel.
 */
using System;
using System.Drawing;
using MisaTor;
using MisaTor.PaintControls;

internal sealed class TurnButtonPanel : PaintDeviceBase
{
    private readonly LightManager lightManager;

    private ButtonState state;

    private Image backgroundImage;

    private PaintTurnButtonSimple turnButton1;

    private PaintTurnButtonSimple turnButton2;

    private PaintTurnButtonSimple turnButton3;

    private PaintButton button1;

    private PaintButton button2;

    private PaintNumLabel numLabel;

    private PaintDynamicLabel dynamicLabel;

    public event EventHandler<TimedEventArgs> TurnEvent01;

    public event EventHandler<TimedEventArgs> TurnEvent02;

    public event EventHandler<TimedEventArgs> TurnEvent03;

    public event EventHandler<TimedEventArgs> TurnEvent04;

    public event EventHandler<TimedEventArgs> TurnEvent05;

    public event EventHandler<TimedEventArgs> TurnEvent06;

    public event EventHandler<TimedEventArgs> TurnEvent07;

    public event EventHandler<TimedEventArgs> TurnEvent08;

    public event EventHandler<TimedEventArgs> TurnEvent09;

    public event EventHandler<TimedEventArgs> TurnEvent10;

    public event EventHandler<TimedEventArgs> TurnEvent11;

    public event EventHandler<TimedEventArgs> TurnEvent12;

    public event EventHandler<TimedEventArgs> TurnEvent13;

    public event EventHandler<TimedEventArgs> TurnEvent14;

    public event EventHandler<TimedEventArgs> TurnEvent15;

    public event EventHandler<TimedEventArgs> TurnEvent16;

    public event EventHandler<TimedEventArgs> TurnEvent17;

    public event EventHandler<TimedEventArgs> TurnEvent18;

    public event EventHandler<TimedEventArgs> TurnEvent19;

    public event EventHandler<TimedEventArgs> TurnEvent20;

    /// <summary>
    /// Because of the private setter, outside code can read State but only this class can change
    /// it.
    /// </summary>
    public ButtonState State
    {
        get
        {
            return this.state;
        }

        private set
        {
            this.state = value;
        }
    }

    public bool IsActive { get; set; }

    public bool IsPowered { get; set; }

    public string Label { get; set; }

    public bool IsMuted { get; set; }

    /// <summary>
    /// Stored as given with no range check, so negative or out-of-range channels and volumes pass
    /// straight through.
    /// </summary>
    public int ChannelNumber { get; set; }

    public int Volume { get; set; }
}
