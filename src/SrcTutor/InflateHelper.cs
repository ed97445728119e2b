/*
 * Decompresses a stream of blocks, each holding either stored bytes or Huffman-coded literals and
 * back-references, and copies the result to another stream. CopyStream pulls 81920-byte chunks
 * from an Inflater until Read returns zero. The Inflater starts a block whenever blockType is
 * negative and reads data from it until a read yields nothing, then resets blockType to -1. Input
 * bits come from a BitReader that buffers bytes low bit first. Every output byte also goes into a
 * 32769-byte circular OutputWindow so back-references can copy earlier output.
 */
using System;
using System.IO;

internal sealed class InflateHelper
{
	public static void CopyStream(Stream input, Stream output)
	{
		// Read returns zero only once the last block is finished, so that is what ends the copy.
		byte[] array = new byte[81920];
		InflateHelper.Inflater inflater = new InflateHelper.Inflater(input);
		for (;;)
		{
			int num = inflater.Read(array, 0, array.Length);
			if (num <= 0)
			{
				break;
			}
			output.Write(array, 0, num);
		}
	}

	public sealed class Inflater
	{
		public Inflater(Stream input)
		{
			this.bits = new InflateHelper.BitReader(input);
		}

		/// <summary>
		/// Bytes are gathered across block boundaries, so fewer than count come back only after the
		/// last block ends. A block read that returns 0 counts as the end of that block, and the
		/// reset to -1 makes the next pass call StartBlock.
		/// </summary>
		public int Read(byte[] buffer, int offset, int count)
		{
			if (count == 0 || this.finished)
			{
				return 0;
			}
			int num = 0;
			while (num < count)
			{
				if (this.blockType < 0)
				{
					this.finished = !this.StartBlock();
				}
				if (this.finished)
				{
					break;
				}
				int num2 = this.ReadBlockData(buffer, offset + num, count - num);
				if (num2 > 0)
				{
					num += num2;
				}
				else
				{
					this.blockType = -1;
				}
			}
			return num;
		}

		/// <summary>
		/// This returns false only when the previous header set the last-block bit, and Read turns
		/// that into finished. A header is one last-block bit followed by a 4-bit type.
		/// </summary>
		private bool StartBlock()
		{
			if (this.lastBlock)
			{
				return false;
			}
			this.blockStart = this.bits.BitPosition;
			this.lastBlock = (this.bits.ReadBits(1) > 0);
			this.blockType = this.bits.ReadBits(4);
			if (this.blockType == 7)
			{
				this.bits.AlignToByte();
				// The stored length is the 16 bits after alignment, XORed with a fixed mask.
				// Setting blockDone keeps ReadBlockData out of the Huffman path.
				this.storedRemaining = this.bits.ReadBits(16) ^ 62709;
				this.tables = null;
				this.blockDone = true;
			}
			else if (this.blockType == 9)
			{
				this.storedRemaining = 0;
				this.tables = Deflater.FixedTrees;
				this.blockDone = false;
			}
			else if (this.blockType == 1)
			{
				GridCell[] literalCodes;
				GridCell[] distanceCodes;
				this.ReadDynamicTables(this.bits, out literalCodes, out distanceCodes);
				this.storedRemaining = 0;
				this.tables = Deflater.BuildTreePair(literalCodes, distanceCodes);
				this.blockDone = false;
			}
			this.blockEnd = this.bits.BitPosition;
			return true;
		}

		/// <summary>
		/// The result is the number of bytes written from the caller's offset, and 0 tells Read the
		/// block is exhausted. Any match left over from a previous call is finished first, so
		/// output stays in order.
		/// </summary>
		private int ReadBlockData(byte[] buffer, int offset, int count)
		{
			int num = offset;
			if (this.blockType == 7)
			{
				if (this.storedRemaining > 0)
				{
					int num2 = Math.Min(count, this.storedRemaining);
					this.bits.ReadBytes(buffer, offset, num2);
					this.window.WriteRange(buffer, offset, num2);
					this.storedRemaining -= num2;
					count -= num2;
					offset += num2;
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
					int symbol;
					// Decoding stops at symbol 256 (end of block) or when the buffer fills.
					// Symbols below 256 are bytes, and 257–285 start a back-reference.
					while ((symbol = InflateHelper.Inflater.DecodeSymbol(this.bits, this.tables.Literals)) != 256)
					{
						if (symbol < 256)
						{
							buffer[offset++] = (byte)symbol;
							this.window.WriteByte((byte)symbol);
							count--;
						}
						else if (symbol <= 285)
						{
							int num4 = InflateHelper.Inflater.ReadLength(this.bits, symbol);
							int num5 = InflateHelper.Inflater.ReadDistance(this.bits, this.tables.Distances);
							this.copyRemaining = num4;
							this.copyDistance = num5;
							this.CopyMatch(buffer, ref offset, ref count);
						}
						if (count <= 0)
						{
							break;
						}
					}
					// If the loop stopped because count reached zero, blockDone stays false so the
					// next call resumes decoding in this block.
					this.blockDone = (symbol == 256);
				}
			}
			this.blockEnd = this.bits.BitPosition;
			return offset - num;
		}

		/// <summary>
		/// This copies min(copyRemaining, count) bytes from copyDistance back. A match longer than
		/// its distance repeats its source. For example, with distance 2, length 5 and history
		/// "ab", "ab" is fetched once and copied twice, then 1 byte, giving "ababa". Each piece
		/// also goes to the window.
		/// </summary>
		private void CopyMatch(byte[] buffer, ref int offset, ref int count)
		{
			int num = Math.Min(this.copyRemaining, count);
			count -= num;
			byte[] array = this.window.CopyFromHistory(this.copyDistance, Math.Min(num, this.copyDistance));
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
		/// Returns true only if all count bytes were available before the data ended.
		/// </summary>
		public bool SkipBytes(int count)
		{
			byte[] array = new byte[1024];
			int num;
			while (count > 0 && (num = this.Read(array, 0, Math.Min(1024, count))) > 0)
			{
				count -= num;
			}
			return count <= 0;
		}

		public void Drain()
		{
			byte[] buffer = new byte[1024];
			while (this.Read(buffer, 0, 1024) > 0)
			{
			}
		}

		/// <summary>
		/// The walk reads one bit per tree level, taking One on 1 and Zero on 0, until it reaches a
		/// leaf.
		/// </summary>
		private static int DecodeSymbol(InflateHelper.BitReader reader, HuffmanNode node)
		{
			while (node != null && !node.IsLeaf)
			{
				node = ((reader.ReadBits(1) > 0) ? node.One : node.Zero);
			}
			return node.Symbol;
		}

		/// <summary>
		/// The length is the symbol's base length plus its extra bits, read raw.
		/// </summary>
		private static int ReadLength(InflateHelper.BitReader reader, int symbol)
		{
			int num;
			int num2;
			Deflater.GetLengthCode(symbol, out num, out num2);
			if (num2 > 0)
			{
				return num + reader.ReadBits(num2);
			}
			return num;
		}

		private static int ReadDistance(InflateHelper.BitReader reader, HuffmanNode tree)
		{
			int num = InflateHelper.Inflater.DecodeSymbol(reader, tree);
			int num2 = Deflater.DistanceBase[num];
			int num3 = Deflater.DistanceExtraBits[num];
			if (num3 > 0)
			{
				int num4 = reader.ReadBits(num3);
				num2 += num4;
			}
			return num2;
		}

		/// <summary>
		/// The header gives three counts: 5 bits plus 257 literal/length codes, 5 bits plus 1
		/// distance codes, and 4 bits plus 4 code-length codes. Those code lengths are 3 bits each,
		/// stored in CodeLengthOrder order, and unlisted ones stay 0. For example, bits 00011 give
		/// 260 literal codes. Both alphabets' lengths are read as one run, so a repeat can cross
		/// between them.
		/// </summary>
		private void ReadDynamicTables(InflateHelper.BitReader reader, out GridCell[] literalCodes, out GridCell[] distanceCodes)
		{
			int num = reader.ReadBits(5) + 257;
			int num2 = reader.ReadBits(5) + 1;
			int num3 = reader.ReadBits(4) + 4;
			int[] array = Deflater.CodeLengthOrder;
			int[] array2 = new int[19];
			for (int i = 0; i < num3; i++)
			{
				array2[array[i]] = reader.ReadBits(3);
			}
			HuffmanNode tree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(array2));
			int[] array3 = InflateHelper.Inflater.ReadCodeLengths(reader, tree, num + num2);
			literalCodes = new GridCell[num];
			for (int j = 0; j < num; j++)
			{
				literalCodes[j].Y = array3[j];
			}
			Deflater.AssignCanonicalCodes(literalCodes);
			distanceCodes = new GridCell[num2];
			for (int k = 0; k < num2; k++)
			{
				distanceCodes[k].Y = array3[k + num];
			}
			Deflater.AssignCanonicalCodes(distanceCodes);
		}

		/// <summary>
		/// Symbols 0–15 are literal lengths. Symbol 16 repeats the previous length 3–6 times, 17
		/// leaves 3–10 entries at zero and 18 leaves 11–138. Each "- 1" offsets the i++ at the end
		/// of the loop.
		/// </summary>
		private static int[] ReadCodeLengths(InflateHelper.BitReader reader, HuffmanNode tree, int count)
		{
			int[] array = new int[count];
			int i = 0;
			while (i < count)
			{
				int num = InflateHelper.Inflater.DecodeSymbol(reader, tree);
				if (num < 16)
				{
					array[i] = num;
				}
				else if (num == 16)
				{
					int num2 = reader.ReadBits(2) + 3;
					for (int j = 0; j < num2; j++)
					{
						array[i + j] = array[i - 1];
					}
					i += num2 - 1;
				}
				else if (num == 17)
				{
					int num3 = reader.ReadBits(3) + 3;
					i += num3 - 1;
				}
				else if (num == 18)
				{
					int num4 = reader.ReadBits(7) + 11;
					i += num4 - 1;
				}
				i++;
			}
			return array;
		}

		private InflateHelper.BitReader bits;

		/// <summary>
		/// This holds recent output so that back-references can be copied from it.
		/// </summary>
		private InflateHelper.OutputWindow window = new InflateHelper.OutputWindow(32769);

		private BlockTables tables;

		private bool lastBlock;

		private int storedRemaining;

		/// <summary>
		/// These hold the input bit offsets where the current block's header began and where
		/// decoding last stopped.
		/// </summary>
		private long blockStart;

		private long blockEnd;

		private bool finished;

		/// <summary>
		/// This counts match bytes still owed to the caller after the buffer filled in the middle
		/// of a copy.
		/// </summary>
		private int copyRemaining;

		private bool blockDone;

		/// <summary>
		/// A value of -1 means no block is active, so the next Read starts one.
		/// </summary>
		private int blockType = -1;

		private int copyDistance = -1;
	}

	private sealed class BitReader
	{
		internal BitReader(Stream input)
		{
			this.stream = input;
		}

		/// <summary>
		/// Bits come back low bit first. Whole bytes are loaded above bitCount until enough are
		/// buffered. Once bitIndex reaches 8, consumed bytes are shifted out so the 32-bit buffer
		/// has room. At end of stream, ReadByte's -1 makes the checked cast throw
		/// OverflowException. Example: on an empty buffer, ReadBits(3) loads one byte, returns its
		/// low 3 bits and leaves bitIndex 3 and bitCount 8.
		/// </summary>
		internal int ReadBits(int count)
		{
			this.BitPosition += (long)count;
			for (int num = count - (this.bitCount - this.bitIndex); num > 0; num -= 8)
			{
				this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitCount;
				this.bitCount += 8;
			}
			int num2 = (int)(this.bitBuffer >> this.bitIndex) & ((1 << count) - 1);
			this.bitIndex += count;
			if (this.bitCount == this.bitIndex)
			{
				this.bitCount = (this.bitIndex = 0);
				this.bitBuffer = 0U;
			}
			else if (this.bitIndex >= 8)
			{
				this.bitBuffer >>= this.bitIndex;
				this.bitCount -= this.bitIndex;
				this.bitIndex = 0;
			}
			return num2;
		}

		/// <summary>
		/// Buffered bits not yet read are discarded and counted in BitPosition, so later reads
		/// start on a byte boundary.
		/// </summary>
		internal void AlignToByte()
		{
			if (this.bitCount != this.bitIndex)
			{
				this.BitPosition += (long)(this.bitCount - this.bitIndex);
			}
			this.bitCount = (this.bitIndex = 0);
			this.bitBuffer = 0U;
		}

		/// <summary>
		/// This reads straight from the stream and bypasses the bit buffer, so it must follow
		/// AlignToByte. It stops early at end of stream, and BitPosition grows only by the bytes
		/// actually read.
		/// </summary>
		internal void ReadBytes(byte[] buffer, int offset, int count)
		{
			int num = 0;
			int chunk;
			while (num < count && (chunk = this.stream.Read(buffer, offset + num, count - num)) > 0)
			{
				num += chunk;
			}
			this.BitPosition += (long)(num << 3);
		}

		private uint bitBuffer;

		private int bitIndex;

		private int bitCount;

		private Stream stream;

		internal long BitPosition;
	}

	private sealed class OutputWindow
	{
		internal OutputWindow(int size)
		{
			this.Size = size;
			this.buffer = new byte[size];
		}

		internal void WriteByte(byte value)
		{
			this.buffer[this.position++] = value;
			if (this.position >= this.Size)
			{
				this.position = 0;
			}
			this.TotalWritten += 1L;
		}

		/// <summary>
		/// When count is at least Size, only the last Size bytes are kept and position resets to 0.
		/// Otherwise the data goes in one piece or is split at the wrap. Example: with Size 10,
		/// position 8 and count 5, 2 bytes land at 8–9 and 3 at 0–2, leaving position 3.
		/// </summary>
		internal void WriteRange(byte[] data, int offset, int count)
		{
			this.TotalWritten += (long)count;
			if (count >= this.Size)
			{
				Array.Copy(data, offset + count - this.Size, this.buffer, 0, this.Size);
				this.position = 0;
				return;
			}
			if (this.position + count <= this.Size)
			{
				Array.Copy(data, offset, this.buffer, this.position, count);
				this.position += count;
				if (this.position == this.Size)
				{
					this.position = 0;
				}
				return;
			}
			int num = this.Size - this.position;
			Array.Copy(data, offset, this.buffer, this.position, num);
			int num2 = this.position + count - this.Size;
			Array.Copy(data, offset + num, this.buffer, 0, num2);
			this.position = num2;
		}

		/// <summary>
		/// The copy starts distance bytes back from position and wraps to the buffer's end when
		/// distance exceeds position. Example: with Size 10, position 2, distance 4 and length 3,
		/// it takes buffer[8..9], then buffer[0].
		/// </summary>
		internal byte[] CopyFromHistory(int distance, int length)
		{
			byte[] array = new byte[length];
			if (this.position >= distance)
			{
				Array.Copy(this.buffer, this.position - distance, array, 0, length);
			}
			else
			{
				int num = distance - this.position;
				if (num < length)
				{
					Array.Copy(this.buffer, this.Size - num, array, 0, num);
					Array.Copy(this.buffer, 0, array, num, length - num);
				}
				else
				{
					Array.Copy(this.buffer, this.Size - num, array, 0, length);
				}
			}
			return array;
		}

		private byte[] buffer;

		private int position;

		internal int Size;

		/// <summary>
		/// This counts every byte written and is not capped at Size.
		/// </summary>
		internal long TotalWritten;
	}
}
