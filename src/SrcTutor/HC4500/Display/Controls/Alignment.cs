/*
 * Three alignment options valued zero to two; Left is the default.
 */
namespace HC4500.Display.Controls
{
    public enum Alignment
    {
        Left = 0,
        Center = 1,
        Right = 2
    }
}
