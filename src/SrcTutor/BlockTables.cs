/// <summary>
/// The decoding trees for literal/length and distance codes.
/// </summary>
internal sealed class BlockTables {
    /// <summary>
    /// Roots built by Deflater.BuildTree; each level of a tree consumes one code bit, most
    /// significant bit first.
    /// </summary>
    internal HuffmanNode Literals;
    internal HuffmanNode Distances;
}
