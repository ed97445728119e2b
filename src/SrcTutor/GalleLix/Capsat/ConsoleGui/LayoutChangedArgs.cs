/*
 * Event data carrying a layout before and after a change; both Rect values have private setters
 * and can only be set inside this class.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class LayoutChangedArgs : EventArgs
{
    private Rect oldLayout;
    private Rect newLayout;

    public Rect OldLayout
    {
        get => this.oldLayout;
        private set => this.oldLayout = value;
    }

    public Rect NewLayout
    {
        get => this.newLayout;
        private set => this.newLayout = value;
    }
}
