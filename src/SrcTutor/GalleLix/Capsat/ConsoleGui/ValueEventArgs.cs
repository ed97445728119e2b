/*
 * Event data carrying one value of type T.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class ValueEventArgs<T> : EventArgs
{
	public T Value { get; set; }
}
