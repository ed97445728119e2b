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
}
