/*
 * A view element that stores a width and a height and draws nothing, because its Render body is
 * empty.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class Dimensions : ViewElement
{
    private int width;
    private int height;

    public override void Render(Connection connection)
    {
    }

    public int Width2
    {
        get => this.width;
        set => this.width = value;
    }

    public int Height2
    {
        get => this.height;
        set => this.height = value;
    }
}
