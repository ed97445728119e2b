/*
 * Text box element with text, a placeholder and a read-only flag. It has prefix and suffix strings
 * fixed at construction, and Changed and Submitted events carrying ChangeEventArgs.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal partial class TextBoxElement : ViewElement
{
	private readonly string textPrefix;

	private readonly string textSuffix;

	public event EventHandler<ChangeEventArgs> Changed;

	public event EventHandler<ChangeEventArgs> Submitted;

	public bool IsReadOnly { get; set; }

	public string Text { get; set; }

	public string Placeholder { get; set; }
}
