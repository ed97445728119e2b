/*
 * Holds one grid cell's state, active flag, bounds, image and location for drawing.
 */
using System.Drawing;

internal sealed class ImageCell
{
    public CellState State { get; set; }
    public bool IsActive { get; set; }
    public Rectangle Bounds { get; set; }
    public Image CellImage { get; set; }
    public Point Location { get; }
}
