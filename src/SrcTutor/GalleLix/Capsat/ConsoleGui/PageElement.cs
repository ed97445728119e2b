/*
 * A page element holding its list of buttons, the active element, a first button, a cancel button
 * and the dialog hosting it. It has flags for focusability, modality, unsaved changes and loading,
 * plus Shown and Hidden events.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;
using System.Collections.Generic;

internal sealed partial class PageElement : ViewElement
{
	private List<ButtonElement> buttons;

	private ViewElement activeElement;

	public bool IsActive2;

	public event EventHandler Shown;

	public event EventHandler Hidden;

	public bool IsFocusable { get; set; }

	public bool IsModal { get; set; }

	public bool IsDirty { get; set; }

	public ButtonElement FirstButton { get; private set; }

	public ButtonElement CancelButton { get; set; }

	/// <summary>
	/// Internal setter, so only code in this assembly attaches the host dialog.
	/// </summary>
	internal Dialog Host { get; set; }

	public bool IsLoaded { get; private set; }

	public override ViewElement Parent { get; internal set; }

	public List<ButtonElement> Buttons { get; }

	public IEnumerable<ButtonElement> ButtonSequence { get; }

	public bool HasButtons { get; }
}
