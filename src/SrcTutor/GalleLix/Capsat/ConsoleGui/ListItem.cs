/*
 * A TextBoxElement that also carries a typed value.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class ListItem<T> : TextBoxElement
{
    private T value;

    public T Value
    {
        get => this.value;
        set => this.value = value;
    }
}
