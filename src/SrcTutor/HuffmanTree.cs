/// <summary>
/// Decoding tree node: Left follows a 0 bit, Right a 1 bit, leaves carry Symbol.
/// </summary>
internal sealed class HuffmanTree
{
	internal bool IsLeaf;

	internal ushort Symbol;

	internal HuffmanTree Left;

	internal HuffmanTree Right;
}
