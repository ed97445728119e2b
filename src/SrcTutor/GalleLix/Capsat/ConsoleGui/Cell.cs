/*
 * One screen cell: a character plus console foreground and background colours.
 */
namespace GalleLix.Capsat.ConsoleGui;
using System;

internal sealed class Cell
{
	/// <summary>
	/// Space used to fill each new cell.
	/// </summary>
	internal const char Blank = ' ';

	public char Character { get; set; }

	public ConsoleColor Foreground { get; set; }

	public ConsoleColor Background { get; set; }
}
