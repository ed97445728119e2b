/*
 * Declares a paint device with twenty-three timed events and a device status that only the class
 * itself can set. It also has settable flags for power, muting, alarm, flashing and selection,
 * plus a call sign. Its fields hold a light manager, two paint buttons, two boolean states, two
 * labels and a background image. The constructor only sets the device rectangle from the given
 * size.
 */
using System;
using System.Drawing;
using CommonLib.Log;
using MisaTor;
using MisaTor.PaintControls;

internal sealed class MmsiPaintDevice : PaintDeviceBase
{
    private static readonly ILog Log;

    private readonly LightManager lightManager;

    private DeviceStatus status;

    private bool firstState;

    private bool secondState;

    private Image backgroundImage;

    private PaintButton firstButton;

    private PaintButton secondButton;

    private PaintMmsiLabel mmsiLabel;

    private PaintNumLabel numLabel;

    public event EventHandler<TimedEventArgs> MmsiEvent01;

    public event EventHandler<TimedEventArgs> MmsiEvent02;

    public event EventHandler<TimedEventArgs> MmsiEvent03;

    public event EventHandler<TimedEventArgs> MmsiEvent04;

    public event EventHandler<TimedEventArgs> MmsiEvent05;

    public event EventHandler<TimedEventArgs> MmsiEvent06;

    public event EventHandler<TimedEventArgs> MmsiEvent07;

    public event EventHandler<TimedEventArgs> MmsiEvent08;

    public event EventHandler<TimedEventArgs> MmsiEvent09;

    public event EventHandler<TimedEventArgs> MmsiEvent10;

    public event EventHandler<TimedEventArgs> MmsiEvent11;

    public event EventHandler<TimedEventArgs> MmsiEvent12;

    public event EventHandler<TimedEventArgs> MmsiEvent13;

    public event EventHandler<TimedEventArgs> MmsiEvent14;

    public event EventHandler<TimedEventArgs> MmsiEvent15;

    public event EventHandler<TimedEventArgs> MmsiEvent16;

    public event EventHandler<TimedEventArgs> MmsiEvent17;

    public event EventHandler<TimedEventArgs> MmsiEvent18;

    public event EventHandler<TimedEventArgs> MmsiEvent19;

    public event EventHandler<TimedEventArgs> MmsiEvent20;

    public event EventHandler<TimedEventArgs> MmsiEvent21;

    public event EventHandler<TimedEventArgs> MmsiEvent22;

    public event EventHandler<TimedEventArgs> MmsiEvent23;

    /// <summary>
    /// The private setter means only code in this class changes Status; outside callers can just
    /// read it.
    /// </summary>
    public DeviceStatus Status
    {
        get
        {
            return this.status;
        }

        private set
        {
            this.status = value;
        }
    }

    /// <summary>
    /// These auto-properties store whatever they are given, and setting one triggers nothing by
    /// itself.
    /// </summary>
    public bool IsPowered { get; set; }

    public bool IsMuted { get; set; }

    public string CallSign { get; set; }

    public bool IsAlarm { get; set; }

    public bool IsFlashing { get; set; }

    public bool IsSelected { get; set; }

    public MmsiPaintDevice(Size size)
    {
        // The rectangle is anchored at the origin and only its size comes from the argument, e.g.
        // new Size(200, 80) gives a rect from (0, 0) to (200, 80).
        this.Rect = new Rectangle(Point.Empty, size);
    }
}
