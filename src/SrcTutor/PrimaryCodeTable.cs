/// <summary>
/// Maps eight fixed codes to index values and returns -1 for every other code.
/// </summary>
internal sealed class PrimaryCodeTable : CodeTableBase
{
	internal static int Lookup(int code)
	{
		switch (code)
		{
		case 34:
			return 9;
		case 39:
			return 10;
		case 40:
			return 11;
		case 41:
			return 19;
		case 42:
			return 14;
		case 46:
			return 13;
		case 48:
			return 17;
		case 49:
			return 16;
		default:
			return -1;
		}
	}
}
