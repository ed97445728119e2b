/*
 * Builds and holds the DEFLATE lookup tables and Huffman helpers: length and distance base and
 * extra-bit tables, the fixed literal and distance codes, and the decoding trees made from them.
 * The static constructor fills the tables in a fixed order so FixedTrees can be built last from
 * the finished fixed codes. For dynamic codes, frequencies go through BuildCodeLengths, which
 * sorts symbols and runs package-merge to get length-limited code lengths. CreateCodeEntries then
 * turns the lengths into canonical codes, and BuildTree turns the codes into a bit-by-bit tree.
 * RunLengthEncode packs a code length sequence with the repeat codes 16, 17 and 18.
 */
using System;

internal sealed class DeflateTables
{
	private sealed class HuffmanTreeBuilder
	{
		/// <summary>
		/// Returns one code length per input symbol, none longer than maxLength, and zero-frequency
		/// symbols get length 0. Example: frequencies {0,5,0,3} sort to {0,0,3,5}, and the nonzero
		/// weights {3,5} get lengths {1,1} from PackageMerge. These map back to the symbols, so the
		/// result is {0,1,0,1}.
		/// </summary>
		internal static int[] ComputeLengths(int[] frequencies, int maxLength)
		{
			int[] symbols = new int[frequencies.Length];
			for (int i = 0; i < symbols.Length; i++)
			{
				symbols[i] = i;
			}
			int[] sorted = new int[frequencies.Length];
			Array.Copy(frequencies, sorted, frequencies.Length);
			// Sorting the weights also reorders symbols in step, so symbols[i] stays the symbol
			// whose frequency is sorted[i]; the order among equal frequencies is not fixed.
			Array.Sort(sorted, symbols);
			int zeroCount;
			for (zeroCount = 0; zeroCount < sorted.Length && sorted[zeroCount] == 0; zeroCount++)
			{
			}
			int[] weights = new int[sorted.Length - zeroCount];
			Array.Copy(sorted, zeroCount, weights, 0, weights.Length);
			// A lone used symbol still needs a one-bit code, and package-merge needs at least two
			// weights.
			int[] lengths = ((weights.Length == 0) ? new int[0] : ((weights.Length != 1) ? PackageMerge(weights, maxLength) : new int[1] { 1 }));
			int[] result = new int[frequencies.Length];
			for (int j = 0; j < lengths.Length; j++)
			{
				result[symbols[j + zeroCount]] = lengths[j];
			}
			return result;
		}

		/// <summary>
		/// Length-limited code lengths by package-merge. The weights must be ascending and at least
		/// two long. Each level after the first merges the leaves with packages made by pairing
		/// adjacent items of the level below, and levels[j] keeps that merged list.
		/// </summary>
		private static int[] PackageMerge(int[] weights, int maxLength)
		{
			int count = weights.Length;
			int[][] levels = new int[maxLength][];
			int[] packages = new int[weights.Length / 2];
			for (int i = 0; i < packages.Length; i++)
			{
				packages[i] = weights[i * 2] + weights[i * 2 + 1];
			}
			levels[0] = weights;
			for (int j = 1; j < maxLength; j++)
			{
				int[] merged = Merge(packages, weights);
				int k = 0;
				packages = new int[merged.Length / 2];
				for (; k < packages.Length; k++)
				{
					packages[k] = merged[k * 2] + merged[k * 2 + 1];
				}
				levels[j] = merged;
			}
			// Walking from the top level down, the first 2*(count-1) items are selected. Each
			// selected leaf adds one to its length, and the packages among them set how many items
			// the next lower level must give. Example with weights {3,5}: every level is {3,5,8},
			// the top level selects 3 and 5, so both get length 1 and no package passes down.
			int[] lengths = new int[count];
			int take = count - 1;
			for (int level = maxLength - 1; level >= 0; level--)
			{
				int[] items = levels[level];
				int packageCount = 0;
				int leaf = 0;
				for (int item = 0; item < take * 2; item++)
				{
					// Leaves are matched in ascending order, which relies on both weights and each
					// level being sorted ascending.
					if (leaf < weights.Length && weights[leaf] == items[item])
					{
						lengths[leaf]++;
						leaf++;
					}
					else
					{
						packageCount++;
					}
				}
				take = packageCount;
			}
			return lengths;
		}

		/// <summary>
		/// Merges two ascending lists into one ascending list; on equal values the leaf goes first.
		/// </summary>
		private static int[] Merge(int[] packages, int[] leaves)
		{
			int[] merged = new int[packages.Length + leaves.Length];
			int packageIndex = 0;
			int leafIndex = 0;
			int mergedIndex = 0;
			while (packageIndex < packages.Length && leafIndex < leaves.Length)
			{
				if (packages[packageIndex] < leaves[leafIndex])
				{
					merged[mergedIndex++] = packages[packageIndex++];
				}
				else
				{
					merged[mergedIndex++] = leaves[leafIndex++];
				}
			}
			while (packageIndex < packages.Length)
			{
				merged[mergedIndex++] = packages[packageIndex++];
			}
			while (leafIndex < leaves.Length)
			{
				merged[mergedIndex++] = leaves[leafIndex++];
			}
			return merged;
		}
	}

	/// <summary>
	/// Keeps a code together with its symbol index while BuildSubtree splits the codes.
	/// </summary>
	private struct SymbolEntry
	{
		internal Extent Code;

		internal ushort Symbol;
	}

	/// <summary>
	/// Fixed literal/length codes indexed by symbol 0..287; Width holds the code bits and Height
	/// the code length.
	/// </summary>
	internal static Extent[] LiteralCodes;

	internal static Extent[] DistanceCodes;

	internal static TreePair FixedTrees;

	/// <summary>
	/// Order in which code-length code lengths are stored in a dynamic block header.
	/// </summary>
	internal static readonly int[] CodeLengthOrder;

	/// <summary>
	/// Smallest match length for each length symbol 257..285; a symbol covers its base up to the
	/// next base minus one.
	/// </summary>
	internal static readonly int[] LengthBase;

	internal static readonly int[] LengthExtraBits;

	internal static readonly int[] DistanceBase;

	internal static readonly int[] DistanceExtraBits;

	/// <summary>
	/// The nested loops end only in the innermost branch. So the order is length tables, distance
	/// tables, fixed codes, and finally FixedTrees, which needs both fixed code arrays.
	/// </summary>
	static DeflateTables()
	{
		CodeLengthOrder = new int[19] { 16, 17, 18, 0, 8, 7, 9, 6, 10, 5, 11, 4, 12, 3, 13, 2, 14, 1, 15 };
		int[] lengthBase = new int[29];
		lengthBase[0] = 3;
		lengthBase[1] = 4;
		lengthBase[2] = 5;
		lengthBase[3] = 6;
		lengthBase[4] = 7;
		lengthBase[5] = 8;
		lengthBase[6] = 9;
		lengthBase[7] = 10;
		lengthBase[8] = 11;
		lengthBase[9] = 13;
		lengthBase[10] = 15;
		lengthBase[11] = 17;
		lengthBase[12] = 19;
		lengthBase[13] = 23;
		lengthBase[14] = 27;
		lengthBase[15] = 31;
		lengthBase[16] = 35;
		lengthBase[17] = 43;
		lengthBase[18] = 51;
		lengthBase[19] = 59;
		lengthBase[20] = 67;
		lengthBase[21] = 83;
		lengthBase[22] = 99;
		lengthBase[23] = 115;
		lengthBase[24] = 131;
		lengthBase[25] = 163;
		lengthBase[26] = 195;
		lengthBase[27] = 227;
		lengthBase[28] = 258;
		LengthBase = lengthBase;
		// Indexes 0..7 and 28 keep 0 extra bits; the loop fills 8..27.
		LengthExtraBits = new int[29];
		int lengthIndex = 8;
		while (true)
		{
			if (lengthIndex >= 28)
			{
				DistanceBase = new int[30];
				DistanceBase[0] = 1;
				DistanceBase[1] = 2;
				DistanceBase[2] = 3;
				DistanceBase[3] = 4;
				DistanceBase[4] = 5;
				DistanceBase[5] = 7;
				DistanceBase[6] = 9;
				DistanceBase[7] = 13;
				DistanceBase[8] = 17;
				DistanceBase[9] = 25;
				DistanceBase[10] = 33;
				DistanceBase[11] = 49;
				DistanceBase[12] = 65;
				DistanceBase[13] = 97;
				DistanceBase[14] = 129;
				DistanceBase[15] = 193;
				DistanceBase[16] = 257;
				DistanceBase[17] = 385;
				DistanceBase[18] = 513;
				DistanceBase[19] = 769;
				DistanceBase[20] = 1025;
				DistanceBase[21] = 1537;
				DistanceBase[22] = 2049;
				DistanceBase[23] = 3073;
				DistanceBase[24] = 4097;
				DistanceBase[25] = 6145;
				DistanceBase[26] = 8193;
				DistanceBase[27] = 12289;
				DistanceBase[28] = 16385;
				DistanceBase[29] = 24577;
				DistanceExtraBits = new int[30];
				int distanceIndex = 4;
				while (true)
				{
					if (distanceIndex >= 30)
					{
						LiteralCodes = new Extent[288];
						// Symbols 0..143 take 8-bit codes 48..191, 144..255 take 9-bit codes
						// 400..511, 256..279 take 7-bit codes 0..23, and 280..287 take 8-bit codes
						// 192..199.
						for (int i = 0; i <= 143; i++)
						{
							LiteralCodes[i].Width = 48 + i;
							LiteralCodes[i].Height = 8;
						}
						for (int j = 144; j <= 255; j++)
						{
							LiteralCodes[j].Width = 400 + j - 144;
							LiteralCodes[j].Height = 9;
						}
						for (int k = 256; k <= 279; k++)
						{
							LiteralCodes[k].Width = k - 256;
							LiteralCodes[k].Height = 7;
						}
						for (int l = 280; l <= 287; l++)
						{
							LiteralCodes[l].Width = 192 + l - 280;
							LiteralCodes[l].Height = 8;
						}
						DistanceCodes = new Extent[32];
						// Every distance symbol uses a 5-bit code equal to the symbol.
						for (int m = 0; m <= 31; m++)
						{
							DistanceCodes[m].Width = m;
							DistanceCodes[m].Height = 5;
						}
						FixedTrees = CreateTreePair(LiteralCodes, DistanceCodes);
						return;
					}
					// Two symbols per extra-bit count from index 4, with indexes 0..3 left at 0:
					// index 10 gives 10/2-1 = 4 bits, so base 33 covers distances 33..48.
					DistanceExtraBits[distanceIndex] = distanceIndex / 2 - 1;
					distanceIndex++;
				}
			}
			// Four symbols per extra-bit count: index 13 gives 13/4-1 = 2 bits, so base 23 covers
			// lengths 23..26.
			LengthExtraBits[lengthIndex] = lengthIndex / 4 - 1;
			lengthIndex++;
		}
	}

	/// <summary>
	/// Sums pairwise products over left's length; right must be at least as long.
	/// </summary>
	internal static int DotProduct(int[] left, int[] right)
	{
		int sum = 0;
		for (int i = 0; i < left.Length; i++)
		{
			sum += left[i] * right[i];
		}
		return sum;
	}

	/// <summary>
	/// Counts the bits the symbol codes would take under the fixed codes. Only code bits are
	/// counted, not extra bits, and the arrays may be at most 288 and 32 long.
	/// </summary>
	internal static int ComputeEncodedBits(int[] literalFrequencies, int[] distanceFrequencies)
	{
		int bits = 0;
		for (int i = 0; i < literalFrequencies.Length; i++)
		{
			bits += literalFrequencies[i] * LiteralCodes[i].Height;
		}
		for (int j = 0; j < distanceFrequencies.Length; j++)
		{
			bits += distanceFrequencies[j] * DistanceCodes[j].Height;
		}
		return bits;
	}

	internal static Extent[] CreateCodeEntries(int[] lengths)
	{
		Extent[] codes = new Extent[lengths.Length];
		for (int i = 0; i < lengths.Length; i++)
		{
			codes[i].Height = lengths[i];
		}
		AssignCanonicalCodes(codes);
		return codes;
	}

	/// <summary>
	/// Assigns canonical codes in place from the lengths in Height, and codes must not be empty.
	/// Example: lengths {2,1,3,3} give nextCode 0, 2 and 6 for lengths 1, 2 and 3. The symbols then
	/// get codes 10, 0, 110 and 111.
	/// </summary>
	internal static void AssignCanonicalCodes(Extent[] codes)
	{
		int maxLength = codes[0].Height;
		for (int i = 1; i < codes.Length; i++)
		{
			if (maxLength < codes[i].Height)
			{
				maxLength = codes[i].Height;
			}
		}
		int[] lengthCounts = new int[maxLength + 1];
		for (int j = 0; j < codes.Length; j++)
		{
			lengthCounts[codes[j].Height]++;
		}
		int[] nextCode = new int[maxLength + 1];
		int code = 0;
		// Symbols without a code were counted at length 0; clearing that count keeps them from
		// shifting the first code of length 1.
		lengthCounts[0] = 0;
		for (int k = 1; k <= maxLength; k++)
		{
			// Addition binds tighter than the shift, so this is (code + count of shorter codes) <<
			// 1.
			code = code + lengthCounts[k - 1] << 1;
			nextCode[k] = code;
		}
		for (int l = 0; l < codes.Length; l++)
		{
			int length = codes[l].Height;
			if (length != 0)
			{
				codes[l].Width = nextCode[length];
				// Symbols of the same length get consecutive codes in symbol order.
				nextCode[length]++;
			}
		}
	}

	internal static TreePair CreateTreePair(Extent[] literalCodes, Extent[] distanceCodes)
	{
		return new TreePair
		{
			LiteralTree = BuildTree(literalCodes),
			DistanceTree = BuildTree(distanceCodes)
		};
	}

	/// <summary>
	/// Builds a decoding tree from the symbols with a nonzero length; with none, the root is a
	/// non-leaf with no children.
	/// </summary>
	internal static HuffmanTree BuildTree(Extent[] codes)
	{
		SymbolEntry[] entries = new SymbolEntry[codes.Length];
		int count = 0;
		for (int i = 0; i < codes.Length; i++)
		{
			if (codes[i].Height > 0)
			{
				SymbolEntry entry = default(SymbolEntry);
				entry.Code = codes[i];
				entry.Symbol = (ushort)i;
				entries[count++] = entry;
			}
		}
		return BuildSubtree(entries, count, 0, 0);
	}

	/// <summary>
	/// Builds the node reached by reading the depth bits of prefix, most significant bit first. An
	/// entry whose length equals depth and whose code equals prefix makes this node a leaf. The
	/// rest are split by their next bit, 0 to Left and 1 to Right, and children are built only when
	/// no entry ends here.
	/// </summary>
	private static HuffmanTree BuildSubtree(SymbolEntry[] entries, int count, int prefix, int depth)
	{
		SymbolEntry[] zeros = new SymbolEntry[count];
		SymbolEntry[] ones = new SymbolEntry[count];
		HuffmanTree node = new HuffmanTree();
		node.IsLeaf = false;
		int oneCount = 0;
		int zeroCount = 0;
		for (int j = 0; j < count; j++)
		{
			SymbolEntry entry = entries[j];
			if (entry.Code.Height == depth && entry.Code.Width == prefix)
			{
				node.IsLeaf = true;
				node.Symbol = entry.Symbol;
				continue;
			}
			// Picks the code bit just after the first depth bits, counting from the top of a
			// Height-bit code.
			if (((entry.Code.Width >> entry.Code.Height - depth - 1) & 1) != 0)
			{
				ones[oneCount++] = entry;
			}
			else
			{
				zeros[zeroCount++] = entry;
			}
		}
		if (!node.IsLeaf)
		{
			if (zeroCount > 0)
			{
				node.Left = BuildSubtree(zeros, zeroCount, prefix << 1, depth + 1);
			}
			if (oneCount > 0)
			{
				node.Right = BuildSubtree(ones, oneCount, (prefix << 1) | 1, depth + 1);
			}
		}
		return node;
	}

	internal static void GetLengthBaseAndBits(int symbol, out int baseLength, out int extraBits)
	{
		baseLength = LengthBase[symbol - 257];
		extraBits = LengthExtraBits[symbol - 257];
	}

	/// <summary>
	/// Maps a match length 3..258 to its symbol and extra bits. On a miss, the search returns the
	/// complement of the insertion point, and one less than that point is the largest base not
	/// above the length. Example: 25 lies between bases 23 and 27, giving index 13, symbol 270,
	/// extraValue 2 and extraBits 2.
	/// </summary>
	internal static void GetLengthSymbol(int length, out int symbol, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch(LengthBase, length);
		if (index < 0)
		{
			index = ~index - 1;
		}
		symbol = index + 257;
		extraValue = length - LengthBase[index];
		extraBits = LengthExtraBits[index];
	}

	/// <summary>
	/// Same search for distances 1..32768: distance 100 lies between bases 97 and 129, so symbol
	/// 13, extraValue 3, extraBits 5.
	/// </summary>
	internal static void GetDistanceSymbol(int distance, out int symbol, out int extraValue, out int extraBits)
	{
		int index = Array.BinarySearch(DistanceBase, distance);
		if (index < 0)
		{
			index = ~index - 1;
		}
		symbol = index;
		extraValue = distance - DistanceBase[index];
		extraBits = DistanceExtraBits[index];
	}

	internal static int[] BuildLimitedCodeLengths(int[] frequencies, int maxLength)
	{
		return HuffmanTreeBuilder.ComputeLengths(frequencies, maxLength);
	}

	internal static int[] BuildCodeLengths(int[] frequencies)
	{
		// 15 is the longest code length DEFLATE allows.
		return HuffmanTreeBuilder.ComputeLengths(frequencies, 15);
	}

	internal static int GetRepeatExtraBits(int code)
	{
		switch (code)
		{
		case 16:
			return 2;
		case 17:
			return 3;
		case 18:
			return 7;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Encodes count lengths starting at offset. Each repeat code is followed in the output by its
	/// extra value, so a reader must take that next item as the value and not as a length.
	/// </summary>
	internal static int[] RunLengthEncode(int[] lengths, int offset, int count)
	{
		IntBuffer buffer = new IntBuffer();
		int position = 0;
		while (position < count)
		{
			if (lengths[offset + position] == 0)
			{
				int zeroRun = 0;
				do
				{
					zeroRun++;
				}
				while (position + zeroRun < count && zeroRun < 138 && lengths[offset + position + zeroRun] == 0);
				// One or two zeros are written plainly; 3..10 use 17 and 11..138 use 18. Example:
				// 20 zeros give 18, 9.
				if (zeroRun < 3)
				{
					if (zeroRun >= 1)
					{
						buffer.Add(0);
					}
					if (zeroRun >= 2)
					{
						buffer.Add(0);
					}
				}
				else if (zeroRun < 11)
				{
					buffer.Add(17);
					buffer.Add(zeroRun - 3);
				}
				else
				{
					buffer.Add(18);
					buffer.Add(zeroRun - 11);
				}
				position += zeroRun;
				continue;
			}
			// A nonzero length is written once before any 16, since 16 repeats the previous
			// length.
			int value = lengths[offset + position++];
			buffer.Add(value);
			int repeat = 0;
			while (position + repeat < count && repeat < 6 && lengths[offset + position + repeat] == value)
			{
				repeat++;
			}
			// Only 3 to 6 copies get a 16; with fewer, later passes write them one by one.
			// Example: {5,5,5,5,5} gives 5, 16, 1.
			if (repeat >= 3)
			{
				buffer.Add(16);
				buffer.Add(repeat - 3);
				position += repeat;
			}
		}
		return buffer.ToArray();
	}
}
