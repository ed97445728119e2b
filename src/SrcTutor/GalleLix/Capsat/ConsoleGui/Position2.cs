/*
 * An integer column and row pair, set through the constructor.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal struct Position2
{
	public Position2(int column, int row) { Column = column; Row = row; }

	internal int Column { get; private set; }

	internal int Row { get; private set; }
}
