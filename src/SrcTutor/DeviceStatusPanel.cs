/*
 * Draws a device face panel holding one power button, and turns that button's mouse presses and
 * releases into ActionRequested calls carrying BtnPowerDown and BtnPowerUp. The constructor sets
 * the face colours, label colour and display font before InitializeComponent adds the button. The
 * hosting FunkHC4500B subscribes to ActionRequested and reads IsSelected as its power state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using HC4500.Logic;

internal sealed partial class DeviceStatusPanel : PaintUserControl
{
#region private Member

    /// <summary>
    /// Holds the ActionRequested subscribers and stays null until someone subscribes, which is why
    /// the mouse handlers invoke it with ?.
    /// </summary>
    private Action<ActionHC4500> _hookClick;
    private Action<ActionHC4500, TurnEventArgs> _knobTurn;
    private Action _callClick;
    private IconicButton iconicButton;

#endregion

#region Constructors and Destructors

    public DeviceStatusPanel()
    {
        this.TextRenderHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

        this.FaceColorTop = Color.FromArgb(62, 62, 62);
        this.FaceColorBottom = Color.FromArgb(0, 0, 0);
        this.LblColor = Color.FromArgb(0, 255, 0);

        this.LblFontDisplay = new Font("Arial", 11f, FontStyle.Regular);

        this.InitializeComponent();
    }

#endregion

#region Handlers

    /// <summary>
    /// A press and a release each raise one action, so a subscriber sees a down/up pair for every
    /// click. With no subscriber, nothing happens.
    /// </summary>
    private void iconicButton_MouseDown(object sender, MouseEventArgs e)
    {
        _hookClick?.Invoke(ActionHC4500.BtnPowerDown);
    }

    private void iconicButton_MouseUp(object sender, MouseEventArgs e)
    {
        _hookClick?.Invoke(ActionHC4500.BtnPowerUp);
    }

#endregion

#region Public Events

    public event Action<ActionHC4500> ActionRequested
    {
        add { _hookClick += value; }
        remove { _hookClick -= value; }
    }

    /// <summary>
    /// Subscribers are stored in _knobTurn, in the same way ActionRequested stores them in
    /// _hookClick.
    /// </summary>
    public event Action<ActionHC4500, TurnEventArgs> TurnRequested
    {
        add { _knobTurn += value; }
        remove { _knobTurn -= value; }
    }

    public event Action CancelRequested
    {
        add { _callClick += value; }
        remove { _callClick -= value; }
    }
#endregion

#region Public Properties

    public bool IsEnabled { get; set; }

    public bool IsVisible { get; set; }

    /// <summary>
    /// FunkHC4500B.IsPowerOn returns this value as the device's power state.
    /// </summary>
    public bool IsSelected { get; set; }

    public bool IsChecked { get; set; }

    public bool IsLocked { get; set; }

    public bool IsHighlighted { get; set; }

    public bool IsExpanded { get; set; }

    public bool IsReady { get; set; }

    public bool IsActive { get; set; }

    public bool IsBusy { get; set; }

    public float Scale { get; set; }

    public int Index { get; set; }

    public float Opacity { get; set; }

    public bool ShowBorder { get; set; }

#endregion
}
