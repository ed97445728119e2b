/*
 * Input event carrying a new buffer size as a column and row pair.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class BufferSizeInputEvent : ActionBase
{
	public Position2 Size { get; set; }
}
