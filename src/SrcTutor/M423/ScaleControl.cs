/*
 * Operating unit that combines a settings panel, a keypad panel and a scale button with a timer,
 * and republishes input as key press and release, scale selection and ActionM423 request events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib.Log;
using MisaTor;
using MisaTor.Advanced;
using M423.Gui;
namespace M423;

/// <summary>
/// Bedieneinheit.
/// </summary>
sealed class ScaleControl : UserControl
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();
    private ScaleType _scaleType;
    private ActionM423 lastAction;
    private int counter;
    /// <summary>
    /// Readonly fixes the array reference only; its elements can still change.
    /// </summary>
    private readonly int[] allowedButtons;
    private IContainer components;
    private SettingsPanel settingsPanel;
    private KeypadPanel keypadPanel;
    private CommonButton scaleButton;
    private Timer timer;
    private HelpProvider helpProvider;

    public event EventHandler<TimedEventArgs> KeyPressed;
    public event EventHandler<TimedEventArgs> KeyReleased;
    public event Action<ScaleType> ScaleSelected;
    public event Action<ActionM423> ActionRequested;

    public bool IsScaleVisible { get; set; }

    public bool IsBacklightOn { get; set; }

    public bool IsBlinking { get; set; }

    public bool IsInteractive { get; set; }
}
