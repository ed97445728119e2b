using System;

/// <summary>
/// Code tables and Huffman tree construction for deflate compression.
/// </summary>
internal sealed class Deflater {
    /// <summary>
    /// The fixed literal/length codes.
    /// </summary>
    internal static GridCell[] FixedLiteralCodes;

    /// <summary>
    /// The fixed distance codes.
    /// </summary>
    internal static GridCell[] FixedDistanceCodes;

    /// <summary>
    /// The fixed trees used with BTYPE 01.
    /// </summary>
    internal static BlockTables FixedTrees;

    /// <summary>
    /// The order in which the code length code lengths are stored.
    /// </summary>
    internal static readonly int[] CodeLengthOrder = new int[] { 16, 17, 18, 0, 8, 7,
        9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };

    /// <summary>
    /// The minimum length for each length code.
    /// </summary>
    internal static readonly int[] LengthBase = new int[] { 3, 4, 5, 6, 7, 8, 9, 10, 11, 13,
        15, 17, 19, 23, 27, 31, 35, 43, 51, 59, 67, 83, 99, 115, 131, 163, 195, 227, 258 };

    /// <summary>
    /// The extra bits for each length code.
    /// </summary>
    internal static readonly int[] LengthExtraBits;

    /// <summary>
    /// The minimum distance for each distance code.
    /// </summary>
    internal static readonly int[] DistanceBase = new int[] { 1, 2, 3, 4, 5, 7, 9, 13, 17, 25,
        33, 49, 65, 97, 129, 193, 257, 385, 513, 769, 1025, 1537, 2049, 3073, 4097, 6145,
        8193, 12289, 16385, 24577 };

    /// <summary>
    /// The extra bits for each distance code.
    /// </summary>
    internal static readonly int[] DistanceExtraBits;

    /// <summary>
    /// Static field initializers for LengthBase, DistanceBase and CodeLengthOrder run before this
    /// body. FixedTrees must be built last because it reads both fixed code tables.
    /// </summary>
    static Deflater() {
        FixedLiteralCodes = new GridCell[288];
        FixedDistanceCodes = new GridCell[32];

        LengthExtraBits = new int[29];
        int extraBits = 0;
        // Indices 0-7 (symbols 257-264) and index 28 (length 258) keep 0 extra bits. From index 8,
        // each group of four adds one bit; for example, index 8 has base 11 and 1 bit, covering
        // 11-12.
        for (int i = 8; i < 28; i++) {
            if (i % 4 == 0)
                extraBits++;
            LengthExtraBits[i] = extraBits;
        }

        DistanceExtraBits = new int[30];
        extraBits = 0;
        // Indices 0-3 take no extra bits. From index 4, each pair adds one bit, reaching 13 at
        // indices 28-29; for example, index 13 has base 97 and 5 bits, covering 97-128.
        for (int i = 4; i < 30; i++) {
            if (i % 2 == 0)
                extraBits++;
            DistanceExtraBits[i] = extraBits;
        }

        // X holds the code value and Y its bit length. Literals 0-143 use 8-bit codes starting at
        // 48.
        for (int i = 0; i < 144; i++) {
            FixedLiteralCodes[i].X = 48 + i;
            FixedLiteralCodes[i].Y = 8;
        }
        // Literals 144-255 use 9-bit codes starting at 400.
        for (int i = 144; i < 256; i++) {
            FixedLiteralCodes[i].X = 400 + i - 144;
            FixedLiteralCodes[i].Y = 9;
        }
        // Symbols 256-279 use 7-bit codes 0-23.
        for (int i = 256; i < 280; i++) {
            FixedLiteralCodes[i].X = i - 256;
            FixedLiteralCodes[i].Y = 7;
        }
        // Symbols 280-287 use 8-bit codes starting at 192. Including 286 and 287 makes the code
        // set complete.
        for (int i = 280; i < 288; i++) {
            FixedLiteralCodes[i].X = 192 + i - 280;
            FixedLiteralCodes[i].Y = 8;
        }

        // All 32 distance symbols get 5-bit codes equal to their index, including 30 and 31.
        for (int i = 0; i < 32; i++) {
            FixedDistanceCodes[i].X = i;
            FixedDistanceCodes[i].Y = 5;
        }

        FixedTrees = BuildTreePair(FixedLiteralCodes, FixedDistanceCodes);
    }

    /// <summary>
    /// Returns the sum of the element-wise products of both arrays.
    /// </summary>
    /// <param name="values">The first values.</param>
    /// <param name="weights">The second values.</param>
    internal static int DotProduct(int[] values, int[] weights) {
        // weights must have at least values.Length entries.
        int sum = 0;
        for (int i = 0; i < values.Length; i++)
            sum += values[i] * weights[i];
        return sum;
    }

    /// <summary>
    /// Calculates the number of bits needed when coding with the fixed trees.
    /// </summary>
    /// <param name="literalFrequencies">The literal/length frequencies.</param>
    /// <param name="distanceFrequencies">The distance frequencies.</param>
    internal static int CalculateFixedBitCost(int[] literalFrequencies, int[] distanceFrequencies) {
        // Only Huffman code bits are counted; extra bits of lengths and distances are not
        // included. Arrays longer than 288 or 32 entries throw.
        int bits = 0;
        for (int i = 0; i < literalFrequencies.Length; i++)
            bits += literalFrequencies[i] * FixedLiteralCodes[i].Y;
        for (int i = 0; i < distanceFrequencies.Length; i++)
            bits += distanceFrequencies[i] * FixedDistanceCodes[i].Y;
        return bits;
    }

    /// <summary>
    /// Constructs the canonical Huffman codes for the specified length table.
    /// </summary>
    /// <param name="codeLengths">The code lengths.</param>
    internal static GridCell[] MakeHuffmanCodes(int[] codeLengths) {
        GridCell[] codes = new GridCell[codeLengths.Length];
        for (int i = 0; i < codeLengths.Length; i++)
            codes[i].Y = codeLengths[i];
        AssignCanonicalCodes(codes);
        return codes;
    }

    /// <summary>
    /// Assigns the canonical code to every entry with a non-zero length.
    /// </summary>
    /// <param name="codes">The codes with their lengths set.</param>
    internal static void AssignCanonicalCodes(GridCell[] codes) {
        // codes must not be empty, since codes[0] is read before the loop.
        int maxLength = codes[0].Y;
        for (int i = 1; i < codes.Length; i++) {
            if (maxLength < codes[i].Y)
                maxLength = codes[i].Y;
        }

        int[] lengthCount = new int[maxLength + 1];
        for (int i = 0; i < codes.Length; i++)
            lengthCount[codes[i].Y]++;

        int[] nextCode = new int[maxLength + 1];
        int code = 0;
        // Zero-length entries get no code, so their count must not shift the first code of length
        // 1.
        lengthCount[0] = 0;
        for (int bits = 1; bits <= maxLength; bits++) {
            // The first code of each length is (previous first code + count of the previous
            // length) doubled. For example, lengths {2,1,3,3} give first codes 0, 2 and 6 for 1, 2
            // and 3 bits.
            code = (code + lengthCount[bits - 1]) << 1;
            nextCode[bits] = code;
        }

        // Within one length, codes go out in increasing symbol order, so {2,1,3,3} yields 10, 0,
        // 110, 111.
        for (int i = 0; i < codes.Length; i++) {
            int length = codes[i].Y;
            if (length != 0) {
                codes[i].X = nextCode[length];
                nextCode[length]++;
            }
        }
    }

    /// <summary>
    /// Builds the decoding structure for literal and distance codes.
    /// </summary>
    /// <param name="literalCodes">The literal codes.</param>
    /// <param name="distanceCodes">The distance codes.</param>
    internal static BlockTables BuildTreePair(GridCell[] literalCodes, GridCell[] distanceCodes) {
        return new BlockTables { Literals = BuildTree(literalCodes), Distances = BuildTree(distanceCodes) };
    }

    /// <summary>
    /// Builds the decoding tree for the codes with a non-zero length.
    /// </summary>
    /// <param name="codes">The codes.</param>
    internal static HuffmanNode BuildTree(GridCell[] codes) {
        // Only entries with a length take part, and Index keeps the original symbol number.
        TreeEntry[] entries = new TreeEntry[codes.Length];
        int count = 0;
        for (int i = 0; i < codes.Length; i++) {
            if (codes[i].Y > 0) {
                TreeEntry entry = new TreeEntry();
                entry.Code = codes[i];
                // Symbol numbers must fit in a ushort.
                entry.Index = (ushort)i;
                entries[count++] = entry;
            }
        }
        // Starts at the empty prefix. With no coded entries, the root is an inner node with both
        // branches null.
        return BuildNode(entries, count, 0, 0);
    }

    /// <summary>
    /// Each call handles entries whose top depth bits equal prefix. Recursion goes as deep as the
    /// longest code length.
    /// </summary>
    private static HuffmanNode BuildNode(TreeEntry[] entries, int count, int prefix, int depth) {
        TreeEntry[] zeros = new TreeEntry[count];
        TreeEntry[] ones = new TreeEntry[count];
        HuffmanNode node = new HuffmanNode();
        node.IsLeaf = false;
        int oneCount = 0, zeroCount = 0;

        for (int i = 0; i < count; i++) {
            TreeEntry entry = entries[i];
            // An entry whose length equals depth has consumed all its bits along the path to
            // prefix, so it becomes this leaf.
            if (entry.Code.Y == depth && entry.Code.X == prefix) {
                node.IsLeaf = true;
                node.Symbol = entry.Index;
            }
            else if (((entry.Code.X >> (entry.Code.Y - depth - 1)) & 1) != 0) {
                // The next bit, counted from the most significant end of the code, picks the
                // branch.
                ones[oneCount++] = entry;
            }
            else {
                zeros[zeroCount++] = entry;
            }
        }

        // A branch that no entry uses stays null.
        if (!node.IsLeaf) {
            if (zeroCount > 0)
                node.Zero = BuildNode(zeros, zeroCount, prefix << 1, depth + 1);
            if (oneCount > 0)
                node.One = BuildNode(ones, oneCount, prefix << 1 | 1, depth + 1);
        }
        return node;
    }

    /// <summary>
    /// Gets the base length and the extra bits for the specified length code.
    /// </summary>
    /// <param name="code">The length code.</param>
    /// <param name="min">Receives the minimum length value.</param>
    /// <param name="extraBits">Receives the extra bits.</param>
    internal static void GetLengthCode(int code, out int min, out int extraBits) {
        min = LengthBase[code - 257];
        extraBits = LengthExtraBits[code - 257];
    }

    /// <summary>
    /// Gets the length information.
    /// </summary>
    /// <param name="length">The length.</param>
    /// <param name="index">The length index.</param>
    /// <param name="min">Receives the offset from the minimum length value.</param>
    /// <param name="extraBits">Receives the extra bits.</param>
    internal static void GetLengthSymbol(int length, out int index, out int min, out int extraBits) {
        // length must be 3-258. An exact hit on 258 yields symbol 285 with no extra bits, rather
        // than 284 with an offset of 31.
        int x = Array.BinarySearch(LengthBase, length);
        // On a miss, BinarySearch returns the complement of the insertion point, and one less is
        // the largest base not above length. For example, 12 gives index 8: symbol 265, offset 1,
        // 1 extra bit.
        if (x < 0)
            x = ~x - 1;
        index = x + 257;
        min = length - LengthBase[x];
        extraBits = LengthExtraBits[x];
    }

    /// <summary>
    /// Gets the distance offset information.
    /// </summary>
    /// <param name="dist">The distance.</param>
    /// <param name="index">The distance index.</param>
    /// <param name="min">Receives the offset from the minimum distance value.</param>
    /// <param name="extraBits">Receives the extra bits.</param>
    internal static void GetDistanceSymbol(int dist, out int index, out int min, out int extraBits) {
        // dist must be 1-32768. For example, 100 falls under base 97 at index 13, giving offset 3
        // and 5 extra bits.
        int x = Array.BinarySearch(DistanceBase, dist);
        if (x < 0)
            x = ~x - 1;
        index = x;
        min = dist - DistanceBase[x];
        extraBits = DistanceExtraBits[x];
    }

    /// <summary>
    /// Computes the code lengths for the specified frequencies.
    /// </summary>
    /// <param name="frequencies">The symbol frequencies.</param>
    /// <param name="maxCodeLength">The maximum code length.</param>
    internal static int[] LimitLengths(int[] frequencies, int maxCodeLength) {
        return LengthLimiter.ComputeLimitedLengths(frequencies, maxCodeLength);
    }

    /// <summary>
    /// Computes the code lengths for the specified frequencies with at most 15 bits.
    /// </summary>
    /// <param name="frequencies">The symbol frequencies.</param>
    internal static int[] LimitCodeLengths(int[] frequencies) {
        return LengthLimiter.ComputeLimitedLengths(frequencies, 15);
    }

    /// <summary>
    /// Returns the number of extra bits that follow the specified code length code.
    /// </summary>
    internal static int GetCodeLengthExtraBits(int code) {
        // Repeat codes 16, 17 and 18 carry 2, 3 and 7 extra bits; lengths 0-15 carry none.
        switch (code) {
            case 16:
                return 2;
            case 17:
                return 3;
            case 18:
                return 7;
        }
        return 0;
    }

    /// <summary>
    /// Builds the run-length code sequence for a Huffman tree description.
    /// </summary>
    /// <remarks>
    /// The characters are optionally followed by values:
    /// 
    /// Character  Range    Lower Bits
    /// 0 - 15  0 - 15
    /// 16     3 - 6    2 bits of length
    /// 17     3 - 10    3 bits of length
    /// 18     11 - 138    7 bits of length
    /// </remarks>
    /// <param name="codeLengths">The code lengths.</param>
    /// <param name="offset">The first code length to encode.</param>
    /// <param name="count">The number of code lengths to encode.</param>
    internal static int[] RunLengthEncode(int[] codeLengths, int offset, int count) {
        // Each 16, 17 or 18 is directly followed by its extra-bit value in the same array.
        // GetCodeLengthExtraBits tells a reader which entries are values.
        IntBuffer data = new IntBuffer();
        int i = 0;
        while (i < count) {
            if (codeLengths[offset + i] == 0) {
                int run = 0;
                // A zero run stops at 138, the most one code 18 can express.
                do {
                    run++;
                } while (i + run < count && run < 138 && codeLengths[offset + i + run] == 0);

                // Runs of one or two zeros are written as plain 0 symbols.
                if (run < 3) {
                    if (run >= 1)
                        data.Add(0);
                    if (run >= 2)
                        data.Add(0);
                }
                else if (run < 11) {
                    // Code 17 stores run-3 in 3 bits, covering 3-10 zeros.
                    data.Add(17);
                    data.Add(run - 3);
                }
                else {
                    // Code 18 stores run-11 in 7 bits; for example, 12 zeros become 18, 1.
                    data.Add(18);
                    data.Add(run - 11);
                }
                i += run;
            }
            else {
                // A nonzero length is always written literally first, so a following 16 has a
                // previous length to repeat.
                int value = codeLengths[offset + i++];
                data.Add(value);
                int repeat = 0;
                // At most six repeats fit the 2 extra bits of code 16 (3-6).
                while (i + repeat < count && repeat < 6 && codeLengths[offset + i + repeat] == value)
                    repeat++;
                // With fewer than three repeats, i is not advanced and the loop writes those
                // lengths again one by one. For example, five 5s become 5, 16, 1.
                if (repeat >= 3) {
                    data.Add(16);
                    data.Add(repeat - 3);
                    i += repeat;
                }
            }
        }
        return data.ToArray();
    }

    /// <summary>
    /// Computes length-limited code lengths with the package-merge algorithm.
    /// </summary>
    private sealed class LengthLimiter {
        /// <summary>
        /// Returns a length for every input index. Zero frequencies get length 0, and a single used
        /// symbol gets length 1 because a code needs at least one bit.
        /// </summary>
        internal static int[] ComputeLimitedLengths(int[] frequencies, int maxLength) {
            int[] indices = new int[frequencies.Length];
            int[] sorted = new int[frequencies.Length];
            for (int i = 0; i < indices.Length; i++)
                indices[i] = i;

            Array.Copy(frequencies, sorted, frequencies.Length);
            // Sorts a copy ascending, carrying the original indices along, so frequencies is left
            // unchanged.
            Array.Sort(sorted, indices);

            int pos = 0;
            // Zero frequencies sort first and are skipped.
            while (pos < sorted.Length && sorted[pos] == 0)
                ++pos;

            int[] weights = new int[sorted.Length - pos];
            Array.Copy(sorted, pos, weights, 0, weights.Length);

            int[] table;
            if (weights.Length == 0) {
                table = new int[0];
            }
            else if (weights.Length == 1) {
                table = new int[] { 1 };
            }
            else {
                table = PackageMerge(weights, maxLength);
            }

            // Change the table from 0-based index into the order of the sorted table to an 
            // direct code length table.
            int[] tableCodeLens = new int[frequencies.Length];
            // table[i] belongs to the i-th nonzero frequency in sorted order, and indices maps it
            // back to its symbol.
            for (int i = 0; i < table.Length; i++)
                tableCodeLens[indices[i + pos]] = table[i];
            return tableCodeLens;
        }

        /// <summary>
        /// weights must be sorted ascending with at least two entries, and 2^maxLength must be at
        /// least weights.Length, since no prefix code fits more leaves. For example, {1,2,3} with
        /// maxLength 2 gives lengths {2,2,1}.
        /// </summary>
        private static int[] PackageMerge(int[] weights, int maxLength) {
            int symbols = weights.Length;
            int[][] levels = new int[maxLength][];
            levels[0] = weights;

            // Adjacent pairs form packages, and an odd last item is dropped.
            int[] packages = new int[weights.Length / 2];
            for (int i = 0; i < packages.Length; i++)
                packages[i] = weights[i * 2] + weights[i * 2 + 1];

            for (int level = 1; level < maxLength; level++) {
                // Each level holds the packages from the level below merged with the original
                // weights.
                int[] merged = Merge(packages, weights);
                levels[level] = merged;
                packages = new int[merged.Length / 2];
                for (int i = 0; i < packages.Length; i++)
                    packages[i] = merged[i * 2] + merged[i * 2 + 1];
            }

            int[] lengths = new int[symbols];
            // Going down from the top level, the first 2(n-1) items are chosen. Each chosen weight
            // adds one bit to its symbol, and each chosen package needs two items from the level
            // below.
            int needed = symbols - 1;
            for (int level = maxLength - 1; level >= 0; level--) {
                int[] items = levels[level];
                int packageCount = 0;
                int symbol = 0;
                for (int i = 0; i < needed * 2; i++) {
                    // Chosen items form a prefix of a sorted list, so the weights among them are a
                    // prefix of weights and symbol can restart at 0 on every level.
                    if (symbol < weights.Length && weights[symbol] == items[i]) {
                        lengths[symbol]++;
                        symbol++;
                    }
                    else {
                        packageCount++;
                    }
                }
                needed = packageCount;
            }
            return lengths;
        }

        /// <summary>
        /// Merges two ascending arrays into one ascending array.
        /// </summary>
        private static int[] Merge(int[] first, int[] second) {
            int[] result = new int[first.Length + second.Length];
            int i = 0, j = 0, k = 0;
            while (i < first.Length && j < second.Length) {
                // The strict comparison puts a weight from second ahead of an equal package, so
                // the value match in PackageMerge counts it as that symbol rather than as a
                // package.
                if (first[i] < second[j])
                    result[k++] = first[i++];
                else
                    result[k++] = second[j++];
            }
            while (i < first.Length)
                result[k++] = first[i++];
            while (j < second.Length)
                result[k++] = second[j++];
            return result;
        }
    }

    private struct TreeEntry {
        internal GridCell Code;
        internal ushort Index;
    }
}
