/*
 * Decompresses a bit-packed, Huffman-coded block stream. CopyStream pulls output through
 * InflaterStream, which reads block headers and bodies via BitReader and records every emitted
 * byte in OutputWindow so that back-references can be resolved. Each Read reads a header whenever
 * no block is active (blockType below zero), then fills the caller's buffer from the current
 * block. A block that yields zero bytes resets blockType so that the next header is read. A match
 * that does not fit in the caller's buffer stays in matchLength and matchDistance and is finished
 * on the next call.
 */
using System;
using System.IO;

internal sealed class DeflateStreams
{
	public static void CopyStream(Stream input, Stream output)
	{
		// The loop ends only when Read returns zero, which happens after the last block is
		// exhausted. Neither stream is flushed or closed here.
		byte[] buffer = new byte[81920];
		DeflateStreams.InflaterStream inflater = new DeflateStreams.InflaterStream(input);
		while (true)
		{
			int read = inflater.Read(buffer, 0, buffer.Length);
			if (read <= 0)
			{
				break;
			}
			output.Write(buffer, 0, read);
		}
	}

	public DeflateStreams()
	{
	}

	public sealed class InflaterStream
	{
		/// <summary>
		/// Handles have the same lifetime as the stream, so bit alignment and the history window
		/// carry over across Read calls and blocks.
		/// </summary>
		private DeflateStreams.BitReader reader;

		private BlockTables trees;

		private bool lastBlock;

		private int storedRemaining;

		private long blockStart;

		private long blockEnd;

		private bool finished;

		private int matchLength;

		private bool blockDone;

		private DeflateStreams.OutputWindow window = new DeflateStreams.OutputWindow(32769);

		private int blockType = -1;

		private int matchDistance = -1;

		public InflaterStream(Stream input)
		{
			this.reader = new DeflateStreams.BitReader(input);
		}

		/// <summary>
		/// Returns fewer than count bytes only when the final block ends. A zero count returns at
		/// once without touching any decoder state, and finished stays set once reached.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0 || this.finished)
			{
				return 0;
			}
			int total = 0;
			while (total < count)
			{
				while (this.blockType < 0 && !this.finished)
				{
					this.finished = !this.ReadBlockHeader();
				}
				if (this.finished)
				{
					break;
				}
				int read = this.ReadBlockData(buffer, offset + total, count - total);
				// Zero output means the current block is used up, so clearing blockType forces the
				// next header on the following pass.
				if (read <= 0)
				{
					this.blockType = -1;
				}
				else
				{
					total += read;
				}
			}
			return total;
		}

		private bool ReadBlockHeader()
		{
			// After a header flagged as last has been read, no further header is read and Read
			// reports the end.
			if (this.lastBlock)
			{
				return false;
			}
			this.blockStart = this.reader.bitPosition;
			this.lastBlock = (this.reader.ReadBits(1) > 0);
			this.blockType = this.reader.ReadBits(3);
			if (this.blockType == 4)
			{
				// Stored data starts on a byte boundary, so leftover header bits are dropped
				// before the 16-bit length is read.
				this.reader.AlignToByte();
				int length = this.reader.ReadBits(16) ^ 0x65FA;
				this.storedRemaining = length;
				this.trees = null;
				// blockDone is set to true so that ReadBlockData never enters its Huffman branch
				// for a stored block. Only storedRemaining drives it.
				this.blockDone = true;
			}
			else if (this.blockType == 6)
			{
				this.storedRemaining = 0;
				this.trees = Deflater.FixedTrees;
				this.blockDone = false;
			}
			else if (this.blockType == 3)
			{
				GridCell[] literalLengths;
				GridCell[] distanceLengths;
				this.ReadDynamicTrees(this.reader, out literalLengths, out distanceLengths);
				this.storedRemaining = 0;
				this.trees = Deflater.BuildTreePair(literalLengths, distanceLengths);
				this.blockDone = false;
			}
			// blockStart and blockEnd bracket the header in bits. ReadBlockData later moves
			// blockEnd forward to the current position.
			this.blockEnd = this.reader.bitPosition;
			return true;
		}

		private int ReadBlockData(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (this.blockType == 4)
			{
				if (this.storedRemaining > 0)
				{
					int length = Math.Min(count, this.storedRemaining);
					this.reader.ReadRaw(buffer, offset, length);
					// Stored bytes still enter the window, so later matches in other blocks can
					// refer back to them.
					this.window.Append(buffer, offset, length);
					this.storedRemaining -= length;
					count -= length;
					offset += length;
				}
			}
			else if (!this.blockDone)
			{
				// A match left over from the previous call is finished first, ahead of any new
				// symbol, so the output order is preserved.
				if (this.matchLength > 0)
				{
					this.CopyMatch(buffer, ref offset, ref count);
				}
				if (count > 0)
				{
					do
					{
						int symbol = DeflateStreams.InflaterStream.DecodeSymbol(this.reader, this.trees.Literals);
						// Symbol 256 ends the block. Nothing is written for it, and the next call
						// returns zero for this block.
						this.blockDone = (symbol == 256);
						if (this.blockDone)
						{
							break;
						}
						if (symbol < 256)
						{
							buffer[offset++] = (byte)symbol;
							this.window.WriteByte((byte)symbol);
							count--;
							continue;
						}
						if (symbol <= 285)
						{
							int length = DeflateStreams.InflaterStream.ReadLength(this.reader, symbol);
							int distance = DeflateStreams.InflaterStream.ReadDistance(this.reader, this.trees.Distances);
							// Distances larger than the window cannot be served by CopyRecent, so
							// they are rejected before any state changes.
							if (distance <= 0 || distance > this.window.windowSize || length < 0)
							{
								throw new InvalidDataException("Invalid match distance or length in compressed data.");
							}
							this.matchDistance = distance;
							this.matchLength = length;
							this.CopyMatch(buffer, ref offset, ref count);
						}
					}
					while (count > 0);
				}
			}
			this.blockEnd = this.reader.bitPosition;
			return offset - start;
		}

		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			// chunk holds at most distance bytes. When the length exceeds the distance, the same
			// chunk repeats, which reproduces an overlapping copy. For example, distance 3 and
			// length 8 writes 3, 3, then 2 bytes.
			int length = Math.Min(this.matchLength, count);
			byte[] chunk = this.window.CopyRecent(this.matchDistance, Math.Min(length, this.matchDistance));
			count -= length;
			this.matchLength -= length;
			while (length > chunk.Length)
			{
				Array.Copy(chunk, 0, buffer, offset, chunk.Length);
				offset += chunk.Length;
				length -= chunk.Length;
				// Each piece is appended to the window as it is written, so a later resumed match
				// reads the up-to-date history.
				this.window.Append(chunk, 0, chunk.Length);
			}
			Array.Copy(chunk, 0, buffer, offset, length);
			offset += length;
			this.window.Append(chunk, 0, length);
		}

		public bool SkipBytes(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			while (count > 0 && (read = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			// Returns true only if all requested bytes were decoded, and false if the stream ended
			// first.
			return count <= 0;
		}

		public void Drain()
		{
			byte[] buffer = new byte[1024];
			while (this.Read(buffer, 0, 1024) > 0)
			{
			}
		}

		private static int DecodeSymbol(DeflateStreams.BitReader reader, HuffmanNode node)
		{
			// Walks the tree one bit at a time, taking One for a 1 bit and Zero for a 0 bit. A
			// missing child, or a null root, ends the walk and raises the error.
			while (node != null && !node.IsLeaf)
			{
				node = ((reader.ReadBits(1) > 0) ? node.One : node.Zero);
			}
			if (node == null)
			{
				throw new InvalidDataException("Invalid code in compressed data.");
			}
			return node.Symbol;
		}

		private static int ReadLength(DeflateStreams.BitReader reader, int symbol)
		{
			int baseLength;
			int extraBits;
			Deflater.GetLengthCode(symbol, out baseLength, out extraBits);
			if (extraBits > 0)
			{
				return baseLength + reader.ReadBits(extraBits);
			}
			return baseLength;
		}

		private static int ReadDistance(DeflateStreams.BitReader reader, HuffmanNode tree)
		{
			int code = DeflateStreams.InflaterStream.DecodeSymbol(reader, tree);
			// The code is checked against both tables because they are indexed separately.
			if (code < 0 || code >= Deflater.DistanceBase.Length || code >= Deflater.DistanceExtraBits.Length)
			{
				throw new InvalidDataException("Invalid distance code in compressed data.");
			}
			int baseDistance = Deflater.DistanceBase[code];
			int extraBits = Deflater.DistanceExtraBits[code];
			if (extraBits <= 0)
			{
				return baseDistance;
			}
			int extra = reader.ReadBits(extraBits);
			return baseDistance + extra;
		}

		private void ReadDynamicTrees(DeflateStreams.BitReader reader, out GridCell[] literalLengths, out GridCell[] distanceLengths)
		{
			// The header fields give 257 to 288 literal lengths, 1 to 32 distance lengths and 4 to
			// 19 code-length codes.
			int literalCount = reader.ReadBits(5) + 257;
			int distanceCount = reader.ReadBits(5) + 1;
			int codeLengthCount = reader.ReadBits(4) + 4;
			int[] order = Deflater.CodeLengthOrder;
			int[] codeLengths = new int[19];
			for (int i = 0; i < codeLengthCount; i++)
			{
				// Entries are stored at the positions listed in CodeLengthOrder. Any slots that
				// are not read stay zero.
				codeLengths[order[i]] = reader.ReadBits(3);
			}
			HuffmanNode codeTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
			// One length sequence covers both alphabets together. Literals come first, and the
			// distance lengths follow at index literalCount.
			int[] lengths = DeflateStreams.InflaterStream.ReadCodeLengths(reader, codeTree, literalCount + distanceCount);
			literalLengths = new GridCell[literalCount];
			for (int i = 0; i < literalCount; i++)
			{
				literalLengths[i].Y = lengths[i];
			}
			Deflater.AssignCanonicalCodes(literalLengths);
			distanceLengths = new GridCell[distanceCount];
			for (int i = 0; i < distanceCount; i++)
			{
				distanceLengths[i].Y = lengths[i + literalCount];
			}
			Deflater.AssignCanonicalCodes(distanceLengths);
		}

		private static int[] ReadCodeLengths(DeflateStreams.BitReader reader, HuffmanNode tree, int total)
		{
			int[] lengths = new int[total];
			for (int i = 0; i < total; i++)
			{
				int symbol = DeflateStreams.InflaterStream.DecodeSymbol(reader, tree);
				if (symbol < 16)
				{
					lengths[i] = symbol;
				}
				else if (symbol == 16)
				{
					// Code 16 repeats the previous length 3 to 6 times. It fails when there is no
					// previous entry or the run would pass the end.
					int repeat = reader.ReadBits(2) + 3;
					if (i == 0 || i + repeat > total)
					{
						throw new InvalidDataException("Invalid code length repeat in compressed data.");
					}
					for (int j = 0; j < repeat; j++)
					{
						lengths[i + j] = lengths[i - 1];
					}
					// The minus one makes up for the loop's own increment. For example, at i = 10
					// with repeat 4, this fills 10 to 13 and the next pass starts at 14.
					i += repeat - 1;
				}
				else if (symbol == 17)
				{
					int zeros = reader.ReadBits(3) + 3;
					// Zero runs write nothing, because new arrays start at zero. The code only
					// skips ahead: 3 to 10 entries here, and 11 to 138 for code 18.
					i += zeros - 1;
				}
				else if (symbol == 18)
				{
					int zeros = reader.ReadBits(7) + 11;
					i += zeros - 1;
				}
			}
			return lengths;
		}

		internal static int GetLengthBase(int code)
		{
			switch (code)
			{
			case 52:
				return 0;
			case 53:
				return 11;
			case 56:
				return 3;
			case 61:
				return 1;
			case 63:
				return 5;
			case 65:
				return 8;
			default:
				// Any code other than the six listed gives -1.
				return -1;
			}
		}
	}

	private sealed class BitReader
	{
		private uint bitBuffer;

		private int bitsConsumed;

		private int bitsLoaded;

		private Stream stream;

		internal long bitPosition;

		internal BitReader(Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		/// Bits come out least-significant first. Whole bytes are loaded until count bits are
		/// available; for example, ReadBits(3) on an empty buffer loads one byte and keeps 5 bits.
		/// A -1 from ReadByte at the end of the stream throws through the checked cast.
		/// </summary>
		internal int ReadBits(int count)
		{
			this.bitPosition += (long)count;
			for (int i = count - (this.bitsLoaded - this.bitsConsumed); i > 0; i -= 8)
			{
				this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitsLoaded;
				this.bitsLoaded += 8;
			}
			int value = (int)(this.bitBuffer >> this.bitsConsumed & (uint)((1 << count) - 1));
			this.bitsConsumed += count;
			if (this.bitsLoaded == this.bitsConsumed)
			{
				this.bitsLoaded = (this.bitsConsumed = 0);
				this.bitBuffer = 0u;
				return value;
			}
			// Consumed bits are shifted out, so fewer than 8 unread bits remain after every call.
			// This keeps the 32-bit buffer from filling up.
			if (this.bitsConsumed >= 8)
			{
				this.bitBuffer >>= this.bitsConsumed;
				this.bitsLoaded -= this.bitsConsumed;
				this.bitsConsumed = 0;
			}
			return value;
		}

		internal void AlignToByte()
		{
			// Only the unread bits of the current partial byte are dropped. They are still counted
			// in bitPosition, so positions keep matching the input's bit offsets.
			if (this.bitsLoaded != this.bitsConsumed)
			{
				this.bitPosition += (long)(this.bitsLoaded - this.bitsConsumed);
			}
			this.bitsLoaded = (this.bitsConsumed = 0);
			this.bitBuffer = 0u;
		}

		/// <summary>
		/// Bypasses the bit buffer, so it is valid only right after AlignToByte. It can return
		/// early at the end of the stream, and bitPosition counts only the bytes actually read.
		/// </summary>
		internal void ReadRaw(byte[] buffer, int offset, int count)
		{
			int read = 0;
			int chunk;
			while (read < count && (chunk = this.stream.Read(buffer, offset + read, count - read)) > 0)
			{
				read += chunk;
			}
			this.bitPosition += (long)(read << 3);
		}
	}

	/// <summary>
	/// A circular history of the most recent windowSize output bytes. position is the next write
	/// slot and wraps to zero.
	/// </summary>
	private sealed class OutputWindow
	{
		private byte[] buffer;

		private int position;

		internal int windowSize;

		internal long totalWritten;

		internal OutputWindow(int size)
		{
			this.windowSize = size;
			this.buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			this.buffer[this.position++] = value;
			if (this.position >= this.windowSize)
			{
				this.position = 0;
			}
			this.totalWritten += 1L;
		}

		internal void Append(byte[] data, int offset, int count)
		{
			this.totalWritten += (long)count;
			if (count >= this.windowSize)
			{
				// Input of at least windowSize bytes keeps only its final windowSize bytes, laid
				// out from index zero.
				Array.Copy(data, offset + count - this.windowSize, this.buffer, 0, this.windowSize);
				this.position = 0;
				return;
			}
			if (this.position + count > this.windowSize)
			{
				// Wrapping write. For example, with windowSize 10, position 8 and count 5, this
				// writes 2 bytes at the end, 3 at the start, and leaves position at 3.
				int first = this.windowSize - this.position;
				int rest = this.position + count - this.windowSize;
				Array.Copy(data, offset, this.buffer, this.position, first);
				Array.Copy(data, offset + first, this.buffer, 0, rest);
				this.position = rest;
				return;
			}
			Array.Copy(data, offset, this.buffer, this.position, count);
			this.position += count;
			if (this.position == this.windowSize)
			{
				this.position = 0;
			}
		}

		internal byte[] CopyRecent(int distance, int length)
		{
			byte[] result = new byte[length];
			if (this.position >= distance)
			{
				Array.Copy(this.buffer, this.position - distance, result, 0, length);
				return result;
			}
			// The source lies partly before index zero. For example, with windowSize 10, position
			// 2, distance 5 and length 4, back is 3, so indexes 7 to 9 and then index 0 are
			// copied.
			int back = distance - this.position;
			if (back >= length)
			{
				Array.Copy(this.buffer, this.windowSize - back, result, 0, length);
			}
			else
			{
				Array.Copy(this.buffer, this.windowSize - back, result, 0, back);
				Array.Copy(this.buffer, 0, result, back, length - back);
			}
			return result;
		}
	}
}
