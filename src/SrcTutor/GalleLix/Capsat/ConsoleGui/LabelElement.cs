/*
 * A view element showing text, with centred, bold and underlined flags.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed partial class LabelElement : ViewElement
{
	public string Text { get; set; }

	public bool IsCentered { get; set; }

	public bool IsBold { get; set; }

	public bool IsUnderlined { get; set; }
}
