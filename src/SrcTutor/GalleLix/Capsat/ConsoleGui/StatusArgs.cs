/*
 * Event data with a title and a message, carried by MessageComposer's StatusChanged event; both
 * can be set by any code.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class StatusArgs : EventArgs
{
    private string title;
    private string message;

    public string Title
    {
        get => this.title;
        set => this.title = value;
    }

    public string Message
    {
        get => this.message;
        set => this.message = value;
    }
}
