/*
 * References to a view element's neighbours above, below, left and right.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ElementNeighbors
{
	public ViewElement Up { get; set; }

	public ViewElement Down { get; set; }

	public ViewElement Left { get; set; }

	public ViewElement Right { get; set; }
}
