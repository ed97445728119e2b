/*
 * A parent element of children that carries a checked flag.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal partial class ToggleContainer : ParentElement
{
	public bool IsChecked { get; set; }
}
