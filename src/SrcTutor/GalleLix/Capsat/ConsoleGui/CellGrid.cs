/*
 * Fixed-size grid of cells stored in one flat array, row after row. The constructor fills every
 * slot with a blank cell, and cells are read by flat index or by column and row.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System.Collections;

internal sealed class CellGrid : IEnumerable
{
	public CellGrid(int columns, int rows)
	{
		Size = new Position2(columns, rows);
		Cells = new Cell[columns * rows];
		for (int i = 0; i < Cells.Length; i++)
			Cells[i] = new Cell { Character = Cell.Blank };
	}

	public Cell[] Cells { get; private set; }

	public Position2 Size { get; private set; }

	public int CellCount { get; }

	public Cell this[int i]
	{
		get { return Cells[i]; }
	}

	public Cell this[int column, int row]
	{
		// Row-major lookup: in a 10-column grid, column 3 of row 2 is index 2*10+3 = 23. Column 12
		// of row 0 also reads index 12, which is row 1, column 2.
		get { return this[row * Size.Column + column]; }
	}

	public IEnumerator GetEnumerator()
	{
		foreach (Cell cell in Cells)
		{
			yield return cell;
		}
	}
}
