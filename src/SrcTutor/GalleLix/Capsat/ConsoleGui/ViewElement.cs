/*
 * Abstract base for every screen element; each subclass implements Render against a Connection.
 * The base holds position, size and size limits, visibility, enabled, focus and active state,
 * colours, style, neighbours and a parent link. Absolute coordinates come from walking the parent
 * chain, and events report entering, leaving and key presses.
 */
namespace GalleLix.Capsat.ConsoleGui;
using GalleLix.Capsat.ConsoleGui;
using System;

internal abstract class ViewElement
{
	public abstract void Render(Connection connection);

	public string Name { get; set; }

	public event EventHandler Entered;

	public event EventHandler Left2;

	public event EventHandler<KeyInputEvent> KeyDown;

	public event EventHandler<KeyInputEvent> KeyUp;

	public int Left { get; set; }

	public int Top { get; set; }

	public int Width { get; set; }

	public int Height { get; set; }

	/// <summary>
	/// Exclusive edge: Left 3 and Width 4 give Right 7, one past the last column, 6.
	/// </summary>
	public int Right => Left + Width;

	public int Bottom => Top + Height;

	/// <summary>
	/// Defaults to true; ParentElement.Render skips children set to false.
	/// </summary>
	public virtual bool IsVisible { get; set; } = true;

	public object Tag { get; set; }

	public virtual ViewElement Parent { get; internal set; }

	public bool IsFocused { get; }

	public bool IsEnabled { get; set; }

	public ElementNeighbors Neighbors { get; set; }

	/// <summary>
	/// Adds each ancestor's Left. An element at Left 2, inside a parent at Left 5, whose own parent
	/// is at Left 1, lands at 8. With no parent the result is just Left.
	/// </summary>
	public int AbsoluteLeft => (Parent?.AbsoluteLeft ?? 0) + Left;

	public int AbsoluteTop => (Parent?.AbsoluteTop ?? 0) + Top;

	public int InnerWidth { get; }

	public int InnerHeight { get; }

	public int MinWidth { get; set; }

	public int MaxWidth { get; set; }

	public int MinHeight { get; set; }

	public int MaxHeight { get; set; }

	public bool IsActive { get; set; }

	public ColorSchema Colors { get; set; }

	public Mode Style { get; set; }
}
