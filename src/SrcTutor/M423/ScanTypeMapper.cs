/*
 * Presents ScanType as a value with one display line per enum name, and adds a static mapping from
 * integer codes to integer results.
 */
using M423.Display;
using M423.Gui;
using M423.Logic;
namespace M423;

internal sealed class ScanTypeMapper : ValueBase<ScanType>
{
	protected override ScanType Value { get; set; }

	/// <summary>
	/// Builds a new entry for each name from Enum.GetNames on every call, ordered by underlying
	/// value, so Priority comes before Normal.
	/// </summary>
	protected override M423.Views.ListEntry[] GetDisplayLines() => System.Array.ConvertAll(System.Enum.GetNames(typeof(ScanType)), name => new M423.Views.ListEntry { Text = name });

	internal static int MapCode(int code)
	{
		int i = code;
		// Subtracts a fixed constant offset from the code and switches on the difference. Each
		// listed difference returns its own constant, and any other input falls to the default;
		// all operands are constants, and unchecked lets the arithmetic wrap instead of failing on
		// overflow.
		switch (i - unchecked(-(-51374695) + -51374602))
		{
			case 5:
				return unchecked(-166087190 + 200984822 - 34897608);
			case 6:
				return ~unchecked(-(11));
			case 7:
				return unchecked(-163530811 + 163530823);
			case 4:
				return unchecked(306915911 - 306915079) >> 5 << 3 >> 4;
			case 1:
				return unchecked(432012604 + -432012582);
			case 9:
				return unchecked(-648867915 - -100955598) ^ -547912302;
			case 0:
				return (unchecked(-(-263998095)) ^ 263997647) >> 5;
			case 10:
				return unchecked((261955365 ^ -155420300) + 115251647);
			case 13:
				return unchecked(~((-929765770 ^ -456727578) >> 1) + 371786460);
			default:
				return unchecked(-(-(-(-439429320) - 102047469) + 337381852));
		}
	}
}
