/*
 * A view element with options, a selection mode of none, single or multiple, and multi-select and
 * open flags.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed partial class SelectionElement : ViewElement
{
	public Toggle Options { get; set; }

	public SelectionMode Mode { get; set; }

	public bool IsMultiSelect { get; set; }

	public bool IsOpen { get; set; }

	public enum SelectionMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
	}
}
