/*
 * Mutable integer X and Y value type; copies are independent, and the default is (0, 0).
 */
namespace M505.Model;

internal struct Point
{
    public int X;
    public int Y;
}
