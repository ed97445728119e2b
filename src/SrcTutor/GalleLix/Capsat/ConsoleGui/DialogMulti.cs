/*
 * A dialog holding a page, a titled header, dimensions, a selection element, a footer label, a
 * caption and X and Y cursor values.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal class EditorView : Dialog
{
	protected PageElement Page { get; private set; }

	protected TitledContainer Header { get; private set; }

	private Dimensions Dimensions { get; set; }

	private SelectionElement Selection { get; set; }

	public LabelElement Footer { get; private set; }

	public string Caption { get; set; }

	public int CursorX { get; set; }

	public int CursorY { get; set; }
}
