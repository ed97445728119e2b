/*
 * Keypad user control that groups the radio's command buttons, an info label and an MMSI label
 * over a background picture, and publishes twenty-seven separate key events that each carry
 * TimedEventArgs. Two flags, IsShiftActive and IsMenuOpen, are plain auto-properties that hold
 * mode state for callers without raising anything.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonLib.Controls;
using CommonLib.Log;
using MisaTor;
namespace M423;

/// <summary>
/// Bedienfeld.
/// </summary>
sealed class KeypadPanel : UserControl
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();
    private bool isInitialized;
    private IContainer components;
    private PictureBoxEx backgroundPicture;
    private CommonButton button01;
    private CommonButton button02;
    private CommonButton button03;
    private CommonButton button04;
    private CommonButton button05;
    private CommonButton button06;
    private CommonButton button07;
    private CommonButton button08;
    private CommonButton button09;
    private CommonButton button10;
    private CommonButton button11;
    private CommonButton button12;
    /// <summary>
    /// Public fields rather than properties, so outside code can subscribe to or replace these two
    /// buttons directly.
    /// </summary>
    public WebButton PrevWebButton;
    public WebButton NextWebButton;
    private Label infoLabel;
    /// <summary>
    /// Uses MmsiDisplayLabel, whose CreateParams passes the base window parameters through
    /// unchanged.
    /// </summary>
    private MmsiDisplayLabel mmsiLabel;
    /// <summary>
    /// Standard Windows Forms help provider for the panel's controls.
    /// </summary>
    private HelpProvider helpProvider;
    private PictureBox logoPicture;

    /// <summary>
    /// Each key has its own event; subscribers must attach to every key they care about, and a null
    /// event means no subscriber yet.
    /// </summary>
    public event EventHandler<TimedEventArgs> Key01Pressed;
    public event EventHandler<TimedEventArgs> Key02Pressed;
    public event EventHandler<TimedEventArgs> Key03Pressed;
    public event EventHandler<TimedEventArgs> Key04Pressed;
    public event EventHandler<TimedEventArgs> Key05Pressed;
    public event EventHandler<TimedEventArgs> Key06Pressed;
    public event EventHandler<TimedEventArgs> Key07Pressed;
    public event EventHandler<TimedEventArgs> Key08Pressed;
    public event EventHandler<TimedEventArgs> Key09Pressed;
    public event EventHandler<TimedEventArgs> Key10Pressed;
    public event EventHandler<TimedEventArgs> Key11Pressed;
    public event EventHandler<TimedEventArgs> Key12Pressed;
    public event EventHandler<TimedEventArgs> Key13Pressed;
    public event EventHandler<TimedEventArgs> Key14Pressed;
    public event EventHandler<TimedEventArgs> Key15Pressed;
    public event EventHandler<TimedEventArgs> Key16Pressed;
    public event EventHandler<TimedEventArgs> Key17Pressed;
    public event EventHandler<TimedEventArgs> Key18Pressed;
    public event EventHandler<TimedEventArgs> Key19Pressed;
    public event EventHandler<TimedEventArgs> Key20Pressed;
    public event EventHandler<TimedEventArgs> Key21Pressed;
    public event EventHandler<TimedEventArgs> Key22Pressed;
    public event EventHandler<TimedEventArgs> Key23Pressed;
    public event EventHandler<TimedEventArgs> Key24Pressed;
    public event EventHandler<TimedEventArgs> Key25Pressed;
    public event EventHandler<TimedEventArgs> Key26Pressed;
    public event EventHandler<TimedEventArgs> Key27Pressed;

    /// <summary>
    /// Setting these flags raises no event and changes no control; any effect depends on code
    /// reading them.
    /// </summary>
    public bool IsShiftActive { get; set; }

    public bool IsMenuOpen { get; set; }
}
