/*
 * State of a button element: its label, default and cancel flags, pressed, toggled and highlighted
 * states, an optional hot key with its index, the page it belongs to, a target page and an owning
 * dialog. Clicked, Pressed and Released events let other code react to it. An OnPress action can
 * be attached as well.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal partial class ButtonElement : ViewElement
{
	/// <summary>
	/// Nullable, so a button can have no hot key at all.
	/// </summary>
	private char? hotKey;

	private int hotKeyIndex;

	private PageElement parentPage;

	private bool isAttached;

	public event EventHandler Clicked;

	public event EventHandler Pressed;

	public event EventHandler Released;

	public bool IsDefault { get; set; }

	public bool IsCancel { get; set; }

	public PageElement Page { get; }

	public bool IsHighlighted { get; set; }

	public Action OnPress { get; set; }

	public PageElement TargetPage { get; set; }

	public Dialog Owner { get; set; }

	public bool IsPressed { get; set; }

	public string Label { get; set; }

	public bool IsToggled { get; set; }

	public bool HasSubPage { get; }

	/// <summary>
	/// Overrides the base Parent while keeping its internal setter.
	/// </summary>
	public override ViewElement Parent { get; internal set; }

	public char? HotKey { get; }
}
