/*
 * A value type holding four integer edges (left, top, right, bottom) that only code inside the
 * struct can set; each copy is independent.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal struct Rect
{
    private int left;
    private int top;
    private int right;
    private int bottom;

    public int Left
    {
        get => this.left;
        private set => this.left = value;
    }

    public int Top
    {
        get => this.top;
        private set => this.top = value;
    }

    public int Right
    {
        get => this.right;
        private set => this.right = value;
    }

    public int Bottom
    {
        get => this.bottom;
        private set => this.bottom = value;
    }
}
