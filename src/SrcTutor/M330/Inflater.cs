/*
 * Decompresses a bit-packed stream of blocks into plain bytes, and Inflate drives an InflateReader
 * in 81920-byte chunks into the destination stream. The reader takes bits least-significant first
 * through BitInput and parses one block header at a time. Each block is either raw stored bytes or
 * Huffman-coded literals plus length/distance back-references. Every output byte is also appended
 * to a SlidingWindow, the only source back-references copy from, so output must pass through the
 * window in order. Reader state, such as block type, pending copy length and distance, persists
 * between Read calls, so one match can span several caller buffers.
 */
using System;
using System.IO;

namespace M330;

internal sealed class Inflater
{
	/// <summary>
	/// Stops at the first Read that returns 0, which with a non-zero count happens once the reader
	/// is finished.
	/// </summary>
	public static void Inflate(Stream source, Stream destination)
	{
		byte[] buffer = new byte[81920];
		InflateReader reader = new InflateReader(source);
		while (true)
		{
			int read = reader.Read(buffer, 0, buffer.Length);
			if (read <= 0)
			{
				break;
			}
			destination.Write(buffer, 0, read);
		}
	}

	public sealed class InflateReader
	{
		/// <summary>
		/// Block type codes compared against the 4-bit type field of each header.
		/// </summary>
		private const int StoredBlock = 11;
		private const int FixedBlock = 7;
		private const int DynamicBlock = 5;
		/// <summary>
		/// XORed with the 16-bit value read from a stored-block header to get that block's byte
		/// count.
		/// </summary>
		private const int StoredLengthMask = 0x6D98;
		private const int EndOfBlockSymbol = 256;
		private const int LastLengthSymbol = 285;

		private BitInput input;
		private BlockTables tables;
		private bool finalBlock;
		private int storedRemaining;
		private long blockStart;
		private long bitPosition;
		private bool finished;
		/// <summary>
		/// Match bytes still owed when a back-reference did not fit in the caller's buffer; the
		/// next ReadBlockData call finishes them first.
		/// </summary>
		private int copyLength;
		private bool endOfBlock;
		/// <summary>
		/// Holds recent output; its capacity also caps the accepted back-reference distance.
		/// </summary>
		private SlidingWindow window = new SlidingWindow(32769);
		/// <summary>
		/// -1 means no block is active, so Read parses a header before decoding.
		/// </summary>
		private int blockType = -1;
		private int copyDistance = -1;

		public InflateReader(Stream source)
		{
			this.input = new BitInput(source);
		}

		/// <summary>
		/// Fills up to count bytes, crossing block boundaries as needed. A ReadBlockData result of
		/// 0 means the current block is exhausted, so blockType is reset to force the next header.
		/// Returns fewer than count only once finished is set.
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
				if (read > 0)
				{
					total += read;
				}
				else
				{
					this.blockType = -1;
				}
			}
			return total;
		}

		/// <summary>
		/// Returns false once the block flagged final has been read, which Read turns into
		/// finished. Each header is 1 final bit followed by a 4-bit type.
		/// </summary>
		private bool ReadBlockHeader()
		{
			if (this.finalBlock)
			{
				return false;
			}
			this.blockStart = this.input.totalBits;
			this.finalBlock = this.input.ReadBits(1) > 0;
			this.blockType = this.input.ReadBits(4);
			if (this.blockType == StoredBlock)
			{
				// The stored length starts on a byte boundary, so leftover bits of the current
				// byte are dropped first.
				this.input.AlignToByte();
				this.storedRemaining = this.input.ReadBits(16) ^ StoredLengthMask;
				this.tables = null;
				// Setting endOfBlock keeps ReadBlockData out of the Huffman branch; a stored block
				// ends when storedRemaining reaches 0.
				this.endOfBlock = true;
			}
			else if (this.blockType == FixedBlock)
			{
				this.storedRemaining = 0;
				this.tables = Deflater.FixedTrees;
				this.endOfBlock = false;
			}
			else if (this.blockType == DynamicBlock)
			{
				GridCell[] literalLengths;
				GridCell[] distanceLengths;
				this.ReadDynamicTables(this.input, out literalLengths, out distanceLengths);
				this.storedRemaining = 0;
				this.tables = Deflater.BuildTreePair(literalLengths, distanceLengths);
				this.endOfBlock = false;
			}
			this.bitPosition = this.input.totalBits;
			return true;
		}

		/// <summary>
		/// Returns the number of bytes written. When a Huffman block hits the end symbol, its
		/// partial output is returned first, and the next call returns 0 because endOfBlock is now
		/// set.
		/// </summary>
		private int ReadBlockData(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (this.blockType == StoredBlock)
			{
				if (this.storedRemaining > 0)
				{
					int length = Math.Min(count, this.storedRemaining);
					this.input.CopyBytes(buffer, offset, length);
					this.window.WriteBytes(buffer, offset, length);
					this.storedRemaining -= length;
					count -= length;
					offset += length;
				}
			}
			else if (!this.endOfBlock)
			{
				if (this.copyLength > 0)
				{
					this.CopyMatch(buffer, ref offset, ref count);
				}
				while (count > 0)
				{
					int symbol = ReadSymbol(this.input, this.tables.Literals);
					this.endOfBlock = symbol == EndOfBlockSymbol;
					if (this.endOfBlock)
					{
						break;
					}
					if (symbol < EndOfBlockSymbol)
					{
						buffer[offset++] = (byte)symbol;
						this.window.WriteByte((byte)symbol);
						count--;
						continue;
					}
					if (symbol <= LastLengthSymbol)
					{
						int length = ReadLength(this.input, symbol);
						int distance = ReadDistance(this.input, this.tables.Distances);
						// Distance must lie in 1..capacity, or the copy would reach bytes the
						// window never held.
						if (distance <= 0 || distance > this.window.capacity)
						{
							throw new InvalidDataException("Invalid back-reference distance.");
						}
						this.copyDistance = distance;
						this.copyLength = length;
						this.CopyMatch(buffer, ref offset, ref count);
					}
				}
			}
			this.bitPosition = this.input.totalBits;
			return offset - start;
		}

		/// <summary>
		/// Copies min(copyLength, count) bytes that start distance back. If length exceeds
		/// distance, the source overlaps the output, so the distance-byte history is repeated. For
		/// distance 2 and length 7, chunks of 2, 2, 2 and 1 bytes are copied, repeating the
		/// two-byte pattern. Each chunk also goes into the window.
		/// </summary>
		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			int length = Math.Min(this.copyLength, count);
			byte[] history = this.window.ReadHistory(this.copyDistance, Math.Min(length, this.copyDistance));
			count -= length;
			this.copyLength -= length;
			while (length > history.Length)
			{
				Array.Copy(history, 0, buffer, offset, history.Length);
				offset += history.Length;
				length -= history.Length;
				this.window.WriteBytes(history, 0, history.Length);
			}
			Array.Copy(history, 0, buffer, offset, length);
			offset += length;
			this.window.WriteBytes(history, 0, length);
		}

		/// <summary>
		/// Decodes and drops count bytes; false means the stream ended before that many were
		/// produced.
		/// </summary>
		public bool SkipBytes(int count)
		{
			byte[] buffer = new byte[1024];
			int read;
			while (count > 0 && (read = this.Read(buffer, 0, Math.Min(1024, count))) > 0)
			{
				count -= read;
			}
			return count <= 0;
		}

		/// <summary>
		/// Decodes up to the end of the final block, leaving the reader finished.
		/// </summary>
		public void Discard()
		{
			byte[] buffer = new byte[1024];
			while (this.Read(buffer, 0, 1024) > 0)
			{
			}
		}

		/// <summary>
		/// Walks one tree level per bit, taking One for 1 and Zero for 0, until it reaches a leaf.
		/// </summary>
		private static int ReadSymbol(BitInput bits, HuffmanNode node)
		{
			while (node != null && !node.IsLeaf)
			{
				node = bits.ReadBits(1) > 0 ? node.One : node.Zero;
			}
			return node.Symbol;
		}

		/// <summary>
		/// Deflater.GetLengthCode maps the symbol to a base length, plus extra bits read raw after
		/// the symbol.
		/// </summary>
		private static int ReadLength(BitInput bits, int symbol)
		{
			int baseLength;
			int extraBits;
			Deflater.GetLengthCode(symbol, out baseLength, out extraBits);
			if (extraBits > 0)
			{
				return baseLength + bits.ReadBits(extraBits);
			}
			return baseLength;
		}

		private static int ReadDistance(BitInput bits, HuffmanNode tree)
		{
			int code = ReadSymbol(bits, tree);
			int baseDistance = Deflater.DistanceBase[code];
			int extraBits = Deflater.DistanceExtraBits[code];
			if (extraBits <= 0)
			{
				return baseDistance;
			}
			return baseDistance + bits.ReadBits(extraBits);
		}

		private void ReadDynamicTables(BitInput bits, out GridCell[] literalLengths, out GridCell[] distanceLengths)
		{
			// The counts are biased: 257-288 literal/length codes, 1-32 distance codes and 4-19
			// code-length codes. Code lengths arrive in CodeLengthOrder, and entries not sent stay
			// 0.
			int literalCount = bits.ReadBits(5) + 257;
			int distanceCount = bits.ReadBits(5) + 1;
			int codeLengthCount = bits.ReadBits(4) + 4;
			int[] order = Deflater.CodeLengthOrder;
			int[] codeLengths = new int[19];
			for (int i = 0; i < codeLengthCount; i++)
			{
				codeLengths[order[i]] = bits.ReadBits(3);
			}
			HuffmanNode codeLengthTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
			// Literal and distance lengths are decoded as one sequence, so repeat codes may cross
			// from one table into the other; they are split afterwards.
			int[] lengths = ReadCodeLengths(bits, codeLengthTree, literalCount + distanceCount);
			literalLengths = new GridCell[literalCount];
			for (int i = 0; i < literalCount; i++)
			{
				// Only Y is set here, holding each symbol's code length, before the array goes to
				// AssignCanonicalCodes.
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

		private static int[] ReadCodeLengths(BitInput bits, HuffmanNode tree, int count)
		{
			int[] lengths = new int[count];
			for (int i = 0; i < count; i++)
			{
				int symbol = ReadSymbol(bits, tree);
				// Symbols 0-15 are lengths. 16 repeats the previous length 3-6 times, 17 skips
				// 3-10 entries and 18 skips 11-138 entries, which stay 0 from array
				// initialization.
				if (symbol < 16)
				{
					lengths[i] = symbol;
				}
				else if (symbol == 16)
				{
					int repeat = bits.ReadBits(2) + 3;
					// At i == 0 there is no previous length to repeat.
					if (i == 0 || i + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					for (int j = 0; j < repeat; j++)
					{
						lengths[i + j] = lengths[i - 1];
					}
					// Subtracting 1 allows for the for loop's own increment: at i=5 with repeat 4,
					// entries 5-8 are filled and the next symbol lands at 9.
					i += repeat - 1;
				}
				else if (symbol == 17)
				{
					int repeat = bits.ReadBits(3) + 3;
					if (i + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					i += repeat - 1;
				}
				else if (symbol == 18)
				{
					int repeat = bits.ReadBits(7) + 11;
					if (i + repeat > count)
					{
						throw new InvalidDataException("Invalid code length repeat.");
					}
					i += repeat - 1;
				}
			}
			return lengths;
		}
	}

	/// <summary>
	/// buffer holds filled bits, of which the low consumed ones are already used; totalBits counts
	/// every bit taken or skipped.
	/// </summary>
	private sealed class BitInput
	{
		private uint buffer;
		private int consumed;
		private int filled;
		private Stream stream;
		internal long totalBits;

		internal BitInput(Stream source)
		{
			this.stream = source;
		}

		internal int ReadBits(int count)
		{
			this.totalBits += count;
			// Loads whole bytes above the filled bits until count unused bits exist. Example: with
			// filled 3, consumed 1 and count 5, 3 more bits are needed, so one byte loads at shift
			// 3, filled becomes 11, bits 1-5 are returned and consumed becomes 6. At end of stream
			// ReadByte gives -1 and the checked cast throws OverflowException.
			for (int needed = count - (this.filled - this.consumed); needed > 0; needed -= 8)
			{
				this.buffer |= checked((uint)this.stream.ReadByte()) << this.filled;
				this.filled += 8;
			}
			int result = (int)(this.buffer >> this.consumed) & ((1 << count) - 1);
			this.consumed += count;
			if (this.filled == this.consumed)
			{
				this.filled = this.consumed = 0;
				this.buffer = 0u;
				return result;
			}
			// Shifts spent bytes out, keeping consumed below 8 and leaving room in the 32-bit
			// buffer for later loads.
			if (this.consumed >= 8)
			{
				this.buffer >>= this.consumed;
				this.filled -= this.consumed;
				this.consumed = 0;
			}
			return result;
		}

		/// <summary>
		/// After ReadBits fewer than 8 bits stay buffered, all from the last byte loaded. Dropping
		/// them puts the next read at the stream's next byte, and totalBits still counts them.
		/// </summary>
		internal void AlignToByte()
		{
			if (this.filled != this.consumed)
			{
				this.totalBits += this.filled - this.consumed;
			}
			this.filled = this.consumed = 0;
			this.buffer = 0u;
		}

		/// <summary>
		/// Reads straight from the stream, bypassing the bit buffer, so it must follow AlignToByte.
		/// Throws EndOfStreamException if the stream runs short.
		/// </summary>
		internal void CopyBytes(byte[] destination, int offset, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = this.stream.Read(destination, offset + read, count - read);
				if (n <= 0)
				{
					throw new EndOfStreamException();
				}
				read += n;
			}
			this.totalBits += read << 3;
		}
	}

	/// <summary>
	/// Circular buffer of the latest output; position is where the next byte goes.
	/// </summary>
	private sealed class SlidingWindow
	{
		private byte[] buffer;
		private int position;
		internal int capacity;
		internal long totalWritten;

		internal SlidingWindow(int size)
		{
			this.capacity = size;
			this.buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			this.buffer[this.position++] = value;
			if (this.position >= this.capacity)
			{
				this.position = 0;
			}
			this.totalWritten++;
		}

		internal void WriteBytes(byte[] data, int offset, int count)
		{
			this.totalWritten += count;
			// Only the last capacity bytes can be kept, so they are copied to the start and
			// position resets to 0.
			if (count >= this.capacity)
			{
				Array.Copy(data, offset + count - this.capacity, this.buffer, 0, this.capacity);
				this.position = 0;
				return;
			}
			// Wrapping write: with capacity 10, position 8 and count 5, 2 bytes go to 8-9 and 3 to
			// 0-2, leaving position 3.
			if (this.position + count > this.capacity)
			{
				int first = this.capacity - this.position;
				int rest = this.position + count - this.capacity;
				Array.Copy(data, offset, this.buffer, this.position, first);
				Array.Copy(data, offset + first, this.buffer, 0, rest);
				this.position = rest;
				return;
			}
			Array.Copy(data, offset, this.buffer, this.position, count);
			this.position += count;
			if (this.position == this.capacity)
			{
				this.position = 0;
			}
		}

		/// <summary>
		/// Returns length bytes starting distance bytes before position. When they wrap, as with
		/// position 3, distance 5 and length 4, tail is 2: buffer[capacity-2..] supplies 2 bytes
		/// and buffer[0..1] the other 2.
		/// </summary>
		internal byte[] ReadHistory(int distance, int length)
		{
			byte[] result = new byte[length];
			if (this.position >= distance)
			{
				Array.Copy(this.buffer, this.position - distance, result, 0, length);
				return result;
			}
			int tail = distance - this.position;
			if (tail >= length)
			{
				Array.Copy(this.buffer, this.capacity - tail, result, 0, length);
			}
			else
			{
				Array.Copy(this.buffer, this.capacity - tail, result, 0, tail);
				Array.Copy(this.buffer, 0, result, tail, length - tail);
			}
			return result;
		}
	}
}
