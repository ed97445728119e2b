using System;
using System.ComponentModel;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using M423.Gui;

/// <summary>
/// Bedienfeld.
/// </summary>
sealed class TurnKnobPanel : PaintUserControl
{
    private IContainer components;
    public IconicButton IconButton;

    public event Action<ActionM423> ActionRaised;
    public event Action<ActionM423, TurnEventArgs> TurnRaised;

    public bool IsPressed { get; set; }

    public bool IsHighlighted { get; set; }

    public bool IsLocked { get; }

    public int Brightness
    {
        set { IconButton.Brightness = value; }
    }

    public bool IsFocused { get; set; }

    public bool IsActive { get; set; }
}
