/*
 * Event data for a change, with flags a handler sets to mark it handled or cancelled.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class ChangeEventArgs : EventArgs
{
	public bool Handled { get; set; }

	public bool Cancelled { get; set; }
}
