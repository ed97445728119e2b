/*
 * Event data that carries one text string, which callers can read but only the class itself can
 * set.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class TextEventArgs : EventArgs
{
    public string Text { get; private set; }
}
