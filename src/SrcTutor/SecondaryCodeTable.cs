/// <summary>
/// Maps eleven fixed codes to index values and returns -1 otherwise; neither its codes nor its
/// results overlap the primary table's.
/// </summary>
internal sealed class SecondaryCodeTable : CodeTableBase
{
	internal static int Lookup(int code)
	{
		switch (code)
		{
		case 24:
			return 1;
		case 25:
			return 4;
		case 27:
			return 0;
		case 28:
			return 7;
		case 29:
			return 6;
		case 30:
			return 5;
		case 31:
			return 3;
		case 32:
			return 8;
		case 33:
			return 2;
		case 35:
			return 12;
		case 36:
			return 15;
		default:
			return -1;
		}
	}
}
