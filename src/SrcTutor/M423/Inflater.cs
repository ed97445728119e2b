using System;
using System.IO;

namespace M423;

internal sealed class Inflater
{
	/// <summary>
	/// Decodes the whole input into output by pulling chunks of up to 81920 bytes from an
	/// InflateStream until ReadData returns zero or less, so the loop stops once the last block has
	/// been fully read.
	/// </summary>
	public static void Decompress(Stream input, Stream output)
	{
		byte[] buffer = new byte[81920];
		Inflater.InflateStream stream = new Inflater.InflateStream(input);
		while (true)
		{
			int count = stream.ReadData(buffer, 0, buffer.Length);
			if (count <= 0)
			{
				break;
			}
			output.Write(buffer, 0, count);
		}
	}

	/// <summary>
	/// Reads bits least-significant first: each new byte is placed above the bits already held,
	/// bitPosition counts bits already used, and bitCount counts bits loaded into bitBuffer.
	/// </summary>
	private sealed class BitReader
	{
		private uint bitBuffer;
		private int bitPosition;
		
		private int bitCount;
		
		private Stream stream;
		
		internal long TotalBits;
		
		internal BitReader(Stream input)
		{
			this.stream = input;
		}
		
		/// <summary>
		/// Loads whole bytes only until the unused bits cover count. For example, with an empty
		/// buffer and count 3, one byte is loaded, the low 3 bits are returned and bitPosition
		/// becomes 3. At end of stream ReadByte gives -1, and the checked cast to uint then throws
		/// OverflowException.
		/// </summary>
		internal int ReadBits(int count)
		{
			this.TotalBits += (long)count;
			for (int i = count - (this.bitCount - this.bitPosition); i > 0; i -= 8)
			{
				this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitCount;
				this.bitCount += 8;
			}
			int result = (int)(this.bitBuffer >> this.bitPosition & (1u << count) - 1u);
			this.bitPosition += count;
			if (this.bitCount == this.bitPosition)
			{
				this.bitCount = (this.bitPosition = 0);
				this.bitBuffer = 0u;
				return result;
			}
			if (this.bitPosition >= 8)
			{
				this.bitBuffer >>= this.bitPosition;
				this.bitCount -= this.bitPosition;
				this.bitPosition = 0;
			}
			return result;
		}
		
		/// <summary>
		/// Skips the unused bits of the current byte but still adds them to TotalBits, so bit
		/// offsets stay true to the input.
		/// </summary>
		internal void AlignToByte()
		{
			if (this.bitCount != this.bitPosition)
			{
				this.TotalBits += (long)(this.bitCount - this.bitPosition);
			}
			this.bitCount = (this.bitPosition = 0);
			this.bitBuffer = 0u;
		}
		
		/// <summary>
		/// Reads straight from the stream and does not use bitBuffer. Stored data works because the
		/// 16-bit length read after AlignToByte uses exactly two bytes, which leaves the bit buffer
		/// reset. A short stream ends the loop quietly, and TotalBits counts only the bytes
		/// actually read.
		/// </summary>
		internal void ReadBytes(byte[] buffer, int offset, int count)
		{
			int num = 0;
			while (num < count)
			{
				int read = this.stream.Read(buffer, offset + num, count - num);
				if (read <= 0)
				{
					break;
				}
				num += read;
			}
			this.TotalBits += (long)(num << 3);
		}
	}
	
	/// <summary>
	/// Holds the most recent output in a ring buffer; position is the index where the next byte
	/// goes, and it wraps to 0 at WindowSize.
	/// </summary>
	private sealed class OutputWindow
	{
		private byte[] buffer;
		
		private int position;
		
		internal int WindowSize;
		
		internal long TotalWritten;
		
		internal OutputWindow(int size)
		{
			this.WindowSize = size;
			this.buffer = new byte[size];
		}
		
		internal void WriteByte(byte value)
		{
			this.buffer[this.position++] = value;
			if (this.position >= this.WindowSize)
			{
				this.position = 0;
			}
			this.TotalWritten += 1L;
		}
		
		/// <summary>
		/// Copies data into the ring, splitting the copy at the end when it wraps. With WindowSize
		/// 10, position 8 and count 5, bytes go to 8–9 and 0–2 and position becomes 3. An input of
		/// WindowSize bytes or more keeps only its last WindowSize bytes, placed from index 0.
		/// </summary>
		internal void WriteRange(byte[] data, int offset, int count)
		{
			this.TotalWritten += (long)count;
			int num;
			if (count < this.WindowSize)
			{
				if (this.position + count > this.WindowSize)
				{
					num = this.WindowSize - this.position;
					Array.Copy(data, offset, this.buffer, this.position, num);
					Array.Copy(data, offset + num, this.buffer, 0, count - num);
					this.position = count - num;
					return;
				}
				Array.Copy(data, offset, this.buffer, this.position, count);
				this.position += count;
				if (this.position == this.WindowSize)
				{
					this.position = 0;
				}
			}
			else
			{
				Array.Copy(data, offset + count - this.WindowSize, this.buffer, 0, this.WindowSize);
				this.position = 0;
			}
		}
		
		/// <summary>
		/// Returns length bytes that start distance bytes behind position. With WindowSize 10,
		/// position 2 and distance 5, reading starts at index 7 and wraps to 0 after index 9.
		/// CopyMatch limits length to at most distance, so only bytes already written are read.
		/// </summary>
		internal byte[] CopyFromHistory(int distance, int length)
		{
			byte[] array = new byte[length];
			if (this.position < distance)
			{
				int num = distance - this.position;
				if (num < length)
				{
					Array.Copy(this.buffer, this.WindowSize - num, array, 0, num);
					Array.Copy(this.buffer, 0, array, num, length - num);
				}
				else
				{
					Array.Copy(this.buffer, this.WindowSize - num, array, 0, length);
				}
			}
			else
			{
				Array.Copy(this.buffer, this.position - distance, array, 0, length);
			}
			return array;
		}
	}
	
	public sealed class InflateStream
	{
		private Inflater.BitReader reader;
		
		private Inflater.OutputWindow window = new Inflater.OutputWindow(32768 + 1);
		
		private BlockTables codes;
		
		/// <summary>
		/// -1 means no block is active, so ReadData must read a header before decoding.
		/// </summary>
		private int blockType = -1;
		
		private int copyDistance = -1;
		
		private bool lastBlock;
		
		private int storedRemaining;
		
		private long blockStart;
		
		private long bitsConsumed;
		
		private bool finished;
		
		private int copyRemaining;
		
		private bool blockDone;
		
		public InflateStream(Stream input)
		{
			this.reader = new Inflater.BitReader(input);
		}
		
		/// <summary>
		/// Fills the buffer across block boundaries. When a block yields nothing, blockType is
		/// reset so the next header is read. finished is set once ReadBlockHeader returns false
		/// after the last block, and then the method returns 0 from then on.
		/// </summary>
		public int ReadData(byte[] buffer, int offset, int count)
		{
			if (count == 0 || this.finished)
			{
				return 0;
			}
			int num = 0;
			while (num < count)
			{
				while (this.blockType < 0 && !this.finished)
				{
					this.finished = !this.ReadBlockHeader();
				}
				if (this.finished)
				{
					break;
				}
				int num2 = this.ReadBlockData(buffer, offset + num, count - num);
				if (num2 <= 0)
				{
					this.blockType = -1;
				}
				else
				{
					num += num2;
				}
			}
			return num;
		}
		
		/// <summary>
		/// Reads the header as a 1-bit last-block flag and a 3-bit type. Type 6 is a byte-aligned
		/// raw block, type 2 uses the fixed trees from Deflater, and type 1 carries its own code
		/// tables.
		/// </summary>
		private bool ReadBlockHeader()
		{
			if (this.lastBlock)
			{
				return false;
			}
			this.blockStart = this.reader.TotalBits;
			this.lastBlock = this.reader.ReadBits(1) > 0;
			this.blockType = this.reader.ReadBits(3);
			if (this.blockType == 6)
			{
				this.reader.AlignToByte();
				// The 16-bit field is XORed with a fixed constant to get the raw byte count.
				// blockDone is set so that ReadBlockData skips symbol decoding for this block.
				this.storedRemaining = this.reader.ReadBits(16) ^ 53895;
				this.codes = null;
				this.blockDone = true;
			}
			else if (this.blockType == 2)
			{
				this.storedRemaining = 0;
				this.codes = Deflater.FixedTrees;
				this.blockDone = false;
			}
			else if (this.blockType == 1)
			{
				GridCell[] literalLengths;
				GridCell[] distances;
				this.ReadDynamicTables(this.reader, out literalLengths, out distances);
				this.storedRemaining = 0;
				this.codes = Deflater.BuildTreePair(literalLengths, distances);
				this.blockDone = false;
			}
			this.bitsConsumed = this.reader.TotalBits;
			return true;
		}
		
		/// <summary>
		/// Returns the number of bytes placed into the buffer on this call. A match left unfinished
		/// by the previous call is copied out first, so output order is kept.
		/// </summary>
		private int ReadBlockData(byte[] buffer, int offset, int count)
		{
			int start = offset;
			if (this.blockType == 6)
			{
				if (this.storedRemaining > 0)
				{
					int num = Math.Min(count, this.storedRemaining);
					this.reader.ReadBytes(buffer, offset, num);
					offset += num;
					count -= num;
					this.window.WriteRange(buffer, offset - num, num);
					this.storedRemaining -= num;
				}
			}
			else if (!this.blockDone)
			{
				if (this.copyRemaining > 0)
				{
					this.CopyMatch(buffer, ref offset, ref count);
				}
				if (count > 0)
				{
					do
					{
						int num2 = Inflater.InflateStream.ReadSymbol(this.reader, this.codes.Literals);
						// Symbol 256 ends the block. Storing the result in blockDone makes later
						// calls return 0, which moves ReadData on to the next header.
						if (this.blockDone = (num2 == 256))
						{
							break;
						}
						if (num2 < 256)
						{
							buffer[offset++] = (byte)num2;
							count--;
							this.window.WriteByte((byte)num2);
						}
						else if (num2 <= 256 + 29)
						{
							int length = Inflater.InflateStream.ReadLength(this.reader, num2);
							int distance = Inflater.InflateStream.ReadDistance(this.reader, this.codes.Distances);
							this.copyRemaining = length;
							this.copyDistance = distance;
							this.CopyMatch(buffer, ref offset, ref count);
						}
					}
					while (count > 0);
				}
			}
			this.bitsConsumed = this.reader.TotalBits;
			return offset - start;
		}
		
		/// <summary>
		/// Copies as much of the pending match as fits in count and keeps the rest in
		/// copyRemaining. When the distance is shorter than the length, the chunk taken from
		/// history repeats. For distance 1 and length 4, one byte is fetched and written four
		/// times. Each write also goes into the window so that later matches can reach it.
		/// </summary>
		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			int num = Math.Min(this.copyRemaining, count);
			byte[] array = this.window.CopyFromHistory(this.copyDistance, Math.Min(num, this.copyDistance));
			count -= num;
			this.copyRemaining -= num;
			while (num > array.Length)
			{
				Array.Copy(array, 0, buffer, offset, array.Length);
				num -= array.Length;
				offset += array.Length;
				this.window.WriteRange(array, 0, array.Length);
			}
			Array.Copy(array, 0, buffer, offset, num);
			this.window.WriteRange(array, 0, num);
			offset += num;
		}
		
		/// <summary>
		/// Decodes and throws away up to count bytes, and returns true only if every one of them
		/// was produced.
		/// </summary>
		public bool SkipBytes(int count)
		{
			byte[] array = new byte[1024];
			int num;
			while (count > 0 && (num = this.ReadData(array, 0, Math.Min(1024, count))) > 0)
			{
				count -= num;
			}
			return count <= 0;
		}
		
		public void Drain()
		{
			byte[] array = new byte[1024];
			while (this.ReadData(array, 0, 1024) > 0)
			{
			}
		}
		
		/// <summary>
		/// Walks the tree one bit per level, taking One for a 1 bit and Zero for a 0 bit, until it
		/// reaches a leaf.
		/// </summary>
		private static int ReadSymbol(Inflater.BitReader reader, HuffmanNode node)
		{
			while (node != null && !node.IsLeaf)
			{
				node = ((reader.ReadBits(1) > 0) ? node.One : node.Zero);
			}
			return node.Symbol;
		}
		
		/// <summary>
		/// GetLengthCode turns the symbol into a base length and a number of extra bits; those
		/// extra bits are then read and added to the base.
		/// </summary>
		private static int ReadLength(Inflater.BitReader reader, int symbol)
		{
			Deflater.GetLengthCode(symbol, out symbol, out int num);
			if (num > 0)
			{
				symbol += reader.ReadBits(num);
			}
			return symbol;
		}
		
		/// <summary>
		/// Works the same way for distances: the decoded symbol indexes DistanceBase and
		/// DistanceExtraBits.
		/// </summary>
		private static int ReadDistance(Inflater.BitReader reader, HuffmanNode tree)
		{
			int num = Inflater.InflateStream.ReadSymbol(reader, tree);
			int baseDistance = Deflater.DistanceBase[num];
			int num2 = Deflater.DistanceExtraBits[num];
			if (num2 > 0)
			{
				int extra = reader.ReadBits(num2);
				return baseDistance + extra;
			}
			return baseDistance;
		}
		
		/// <summary>
		/// Reads the literal count as 5 bits plus 257, the distance count as 5 bits plus 1, and the
		/// code-length count as 4 bits plus 4. The 3-bit lengths fill array in CodeLengthOrder
		/// sequence, and entries not reached stay 0. Both tables are decoded as one run and then
		/// split at num.
		/// </summary>
		private void ReadDynamicTables(Inflater.BitReader reader, out GridCell[] literalLengths, out GridCell[] distances)
		{
			int num = reader.ReadBits(5) + 257;
			int num2 = reader.ReadBits(5) + 1;
			int num3 = reader.ReadBits(4) + 4;
			int[] order = Deflater.CodeLengthOrder;
			int[] array = new int[19];
			int j = 0;
			while (j < num3)
			{
				array[order[j]] = reader.ReadBits(3);
				j++;
			}
			HuffmanNode codeTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(array));
			int[] array2 = Inflater.InflateStream.ReadCodeLengths(reader, codeTree, num + num2);
			literalLengths = new GridCell[num];
			j = 0;
			while (j < num)
			{
				literalLengths[j].Y = array2[j];
				j++;
			}
			Deflater.AssignCanonicalCodes(literalLengths);
			distances = new GridCell[num2];
			j = 0;
			while (j < num2)
			{
				distances[j].Y = array2[j + num];
				j++;
			}
			Deflater.AssignCanonicalCodes(distances);
		}
		
		/// <summary>
		/// Symbols 0–15 are lengths taken as they are. 16 repeats the previous length 3 to 6 times.
		/// 17 skips 3 to 10 entries and 18 skips 11 to 138 entries, and skipped entries stay 0
		/// because the array is new. In each case adding n-1 and then 1 advances j by n.
		/// </summary>
		private static int[] ReadCodeLengths(Inflater.BitReader reader, HuffmanNode codeTree, int count)
		{
			int[] array = new int[count];
			int j = 0;
			while (j < count)
			{
				int num = Inflater.InflateStream.ReadSymbol(reader, codeTree);
				if (num < 16)
				{
					array[j] = num;
					j++;
				}
				else
				{
					if (num == 16)
					{
						int num2 = reader.ReadBits(2) + 3;
						int k = 0;
						while (k < num2)
						{
							array[j + k] = array[j - 1];
							k++;
						}
						j += num2 - 1;
					}
					else if (num == 17)
					{
						j += reader.ReadBits(3) + 3 - 1;
					}
					else if (num == 18)
					{
						int num2 = reader.ReadBits(7) + 11;
						j += num2 - 1;
					}
					j++;
				}
			}
			return array;
		}
	}
}
