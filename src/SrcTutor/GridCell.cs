/// <summary>
/// Plain mutable pair of integer X and Y coordinates, with no logic.
/// </summary>
internal struct GridCell
{
	public int X;

	public int Y;
}
