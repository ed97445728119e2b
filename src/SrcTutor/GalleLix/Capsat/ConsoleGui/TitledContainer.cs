/*
 * A parent element that holds child elements under a settable title.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed partial class TitledContainer : ParentElement
{
	public string Title { get; set; }
}
