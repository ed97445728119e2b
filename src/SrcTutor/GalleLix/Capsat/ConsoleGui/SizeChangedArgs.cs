/*
 * Event data carrying a width and a height before and after a size change; all four values have
 * private setters and can only be set inside this class.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class SizeChangedArgs : EventArgs
{
    private int oldWidth;
    private int oldHeight;
    private int newWidth;
    private int newHeight;

    public int OldWidth
    {
        get => this.oldWidth;
        private set => this.oldWidth = value;
    }

    public int OldHeight
    {
        get => this.oldHeight;
        private set => this.oldHeight = value;
    }

    public int NewWidth
    {
        get => this.newWidth;
        private set => this.newWidth = value;
    }

    public int NewHeight
    {
        get => this.newHeight;
        private set => this.newHeight = value;
    }
}
