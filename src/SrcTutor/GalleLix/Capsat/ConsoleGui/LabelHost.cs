/*
 * Dialog base that gives subclasses one label element and a highlighted flag.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal class LabelHost : Dialog
{
	protected LabelElement Label { get; private set; }

	protected bool IsHighlighted { get; set; }
}
