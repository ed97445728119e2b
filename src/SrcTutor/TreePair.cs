/// <summary>
/// Holds the literal/length and distance decoding trees built by CreateTreePair.
/// </summary>
internal sealed class TreePair
{
	internal HuffmanTree LiteralTree;

	internal HuffmanTree DistanceTree;
}
