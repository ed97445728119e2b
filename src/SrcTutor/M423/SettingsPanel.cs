/*
 * Control and display panel with OK, cancel, up and down buttons over a background picture, plus a
 * marker; it publishes seven TimedEventArgs events and has flags for enabling OK and cancel and
 * for dimming.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib.Log;
using MisaTor;
namespace M423;

/// <summary>
/// Steuer- und Anzeigefeld.
/// </summary>
sealed class SettingsPanel : UserControl
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();
    private bool componentInitialized;
    private IContainer components;
    private PictureBox backgroundPicture;
    private CommonButton okButton;
    private CommonButton cancelButton;
    private CommonButton upButton;
    private CommonButton downButton;
    private HelpProvider helpProvider;
    private Marker marker;

    public event EventHandler<TimedEventArgs> OkPressed;
    public event EventHandler<TimedEventArgs> CancelPressed;
    public event EventHandler<TimedEventArgs> UpPressed;
    public event EventHandler<TimedEventArgs> DownPressed;
    public event EventHandler<TimedEventArgs> TogglePressed;
    public event EventHandler<TimedEventArgs> NextPressed;
    public event EventHandler<TimedEventArgs> BackPressed;

    /// <summary>
    /// Plain auto-properties: setting them does not change the buttons by itself.
    /// </summary>
    public bool IsOkEnabled { get; set; }

    public bool IsCancelEnabled { get; set; }

    public bool IsDimmed { get; set; }

    protected override CreateParams CreateParams
    {
        get
        {
            CreateParams cp = base.CreateParams;
            // 0x02000000 is the Win32 WS_CLIPCHILDREN style; clearing it means the panel's own
            // painting is not clipped around its child controls.
            cp.Style &= ~0x02000000;
            return cp;
        }
    }

}
