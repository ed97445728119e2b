/*
 * Painted control panel for the radio front. It holds the transmit button together with state
 * flags for TX, RX, hold and the LED, and it reports user input as ActionM330 values through
 * ActionRequested or TurnRequested. The constructor wires the button's mouse events so that the
 * pressed flag and the action event change together.
 */
using System;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using M330.Gui;
namespace M330;

internal sealed class RadioControlsPanel : PaintUserControl {
    private System.ComponentModel.IContainer components;
    public IconicButton TxButton;

    public event Action<ActionM330> ActionRequested;
    public event Action<ActionM330, TurnEventArgs> TurnRequested;

    public bool IsTxPressed {
        get;
        set;
    }

    public bool IsRxEnabled {
        get;
        set;
    }

    public bool IsHeld {
        get;
    }

    public int LedLevel {
        private get;
        set;
    }

    public bool IsLit {
        get;
        set;
    }

    public bool IsFlashing {
        get;
        set;
    }

    /// <summary>Das Bedienfeld mit der Sendetaste: Drücken und Loslassen melden MicTx_Down/MicTx_Up.</summary>
    public RadioControlsPanel() {
        this.components = new System.ComponentModel.Container();
        this.TxButton = new IconicButton();
        this.TxButton.Name = "TxButton";
        this.TxButton.Size = new System.Drawing.Size(48, 32);
        // The fixed 48 by 32 button sits at 16,176 within the panel.
        this.TxButton.Location = new System.Drawing.Point(16, 176);
        this.TxButton.MouseDown += (sender, e) => {
            // The flag is set before the event fires, so handlers already see IsTxPressed as true;
            // on release it is cleared before MicTx_Up in the same way.
            IsTxPressed = true;
            ActionRequested?.Invoke(ActionM330.MicTx_Down);
        };
        this.TxButton.MouseUp += (sender, e) => {
            IsTxPressed = false;
            ActionRequested?.Invoke(ActionM330.MicTx_Up);
        };
        this.Controls.Add(this.TxButton);
    }
}
