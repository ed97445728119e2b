/*
 * A view element with a caption, a default flag and a Clicked event.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed partial class ClickableElement : ViewElement
{
	public event EventHandler Clicked;

	public string Caption { get; set; }

	public bool IsDefault { get; set; }
}
