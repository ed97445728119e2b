internal struct Position2
{
	internal int Column { get; private set; }

	internal int Row { get; private set; }
}
