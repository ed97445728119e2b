/*
 * Mutable value type holding integer X and Y coordinates.
 */
namespace M330;
internal struct Position2
{
    public int X;
    public int Y;
}
