/*
 * A parent element that holds child elements under a settable caption.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed partial class CaptionedContainer : ParentElement
{
	public string Caption { get; set; }
}
