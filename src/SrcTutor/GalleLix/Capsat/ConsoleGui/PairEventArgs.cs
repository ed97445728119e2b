/*
 * Event data carrying two values of the same type, First and Second.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class PairEventArgs<T> : EventArgs
{
	public T First { get; set; }

	public T Second { get; set; }
}
