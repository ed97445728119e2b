/// <summary>
/// A node of a Huffman decoding tree.
/// </summary>
internal sealed class HuffmanNode {
    /// <summary>
    /// Symbol is meaningful only when IsLeaf is set; branches that no code uses stay null.
    /// </summary>
    internal bool IsLeaf;
    internal ushort Symbol;
    internal HuffmanNode Zero;
    internal HuffmanNode One;
}
