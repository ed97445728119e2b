internal sealed class Dimensions : ViewElement
{
    private int width;
    private int height;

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
