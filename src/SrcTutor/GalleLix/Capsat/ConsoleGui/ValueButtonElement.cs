/*
 * A button element that also carries a value of type T.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ValueButtonElement<T> : ButtonElement
{
	public T Value { get; set; }
}
