/*
 * Turn knob panel that turns mouse input on its single icon button into ActionM423 actions: a
 * click raises TurnEnter or, when held for a second or more, TurnEnter_1s, and the wheel raises
 * TurnRight or TurnLeft. The button sits at the bottom right after each layout.
 */
using System;
using System.ComponentModel;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using M423.Gui;
namespace M423;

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

    private DateTime gedrueckt;

    public TurnKnobPanel()
    {
        components = new Container();
        IconButton = new IconicButton { Name = "IconButton", Size = new System.Drawing.Size(48, 48), BackColor = System.Drawing.Color.DimGray };
        Controls.Add(IconButton);
        IconButton.MouseDown += (s, e) => { IsPressed = true; gedrueckt = DateTime.Now; IconButton.Focus(); };
        // Hold time comes from the wall clock: released after 1200 ms gives TurnEnter_1s, after
        // 400 ms TurnEnter.
        IconButton.MouseUp += (s, e) => { IsPressed = false; ActionRaised?.Invoke((DateTime.Now - gedrueckt).TotalMilliseconds >= 1000 ? ActionM423.TurnEnter_1s : ActionM423.TurnEnter); };
        // Any delta not above zero, including 0, counts as TurnLeft.
        IconButton.MouseWheel += (s, e) => ActionRaised?.Invoke(e.Delta > 0 ? ActionM423.TurnRight : ActionM423.TurnLeft);
        IconButton.MouseEnter += (s, e) => IconButton.Focus(); // Mono gibt das Mausrad dem Steuerelement mit dem Fokus
        FaceColorTop = System.Drawing.Color.FromArgb(70, 70, 70);
        FaceColorBottom = System.Drawing.Color.FromArgb(20, 20, 20);
    }

    /// <summary>Drehknopf unten rechts</summary>
    protected override void OnLayout(System.Windows.Forms.LayoutEventArgs e)
    {
        base.OnLayout(e);
        // Keeps a 24 px margin: in a 200 by 200 panel the 48 px button lands at (128, 128).
        IconButton.Location = new System.Drawing.Point(Width - IconButton.Width - 24, Height - IconButton.Height - 24);
    }
}
