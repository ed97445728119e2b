/// <summary>
/// Holds the constants for writing and reading licence key text: the group separator, character
/// sets, a reference year and a code table.
/// </summary>
internal static class LicenseCodes
{
	private const string KeySplitter = "-";

	private const string LicenseCharacters = "LICENSE_CHARACTERS_PLACEHOLDER";

	internal static readonly int[] CodeTable;

	private const string HexCharacters = "0123456789ABCDEF";

	internal const int BaseYear = 2019;

	internal const string CodeAlphabet = "0123456789ABCDEFGHIJKLMNOPRSTQUVWXYZ";
}
