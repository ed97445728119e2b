/*
 * A dialog holding a prompt text, a menu page, an owner dialog and a confirmed flag, with fixed
 * width and row limits.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class PromptScreen : Dialog
{
	private MenuPage menuPage;

	private const int RIGHT_MAXLENGTH = 80;

	private const int ROW_MAXLENGTH = 26;

	private readonly Dialog owner;

	public string Prompt { get; set; }

	public bool IsConfirmed { get; set; }
}
