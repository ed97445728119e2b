/*
 * Decompresses a bit-packed stream of blocks into an output stream: Inflate pulls chunks from an
 * Inflater and writes them out. Inflater reads each block header through a BitReader that hands
 * out bits least-significant first, then either copies raw stored bytes or decodes Huffman symbols
 * into literals and back-references. Every emitted byte is also recorded in an OutputWindow ring
 * buffer so later back-references can copy from it. Decoding state such as the current block type
 * and a partly copied match lives in fields, so callers can pull output in any chunk sizes across
 * Read calls.
 */
using System;
using System.IO;

internal sealed class InflateUtil {
  /// <summary>
  /// Copies until Read returns 0, which happens only after the final block is fully consumed.
  /// </summary>
  public static void Inflate(Stream input, Stream output) {
    byte[] buffer = new byte[81920];
    Inflater inflater = new Inflater(input);
    for (int read; (read = inflater.Read(buffer, 0, buffer.Length)) > 0;) {
      output.Write(buffer, 0, read);
    }
  }

  public sealed class Inflater {
    BitReader reader;
    BlockTables tree;
    /// <summary>
    /// Holds the last 32769 output bytes; back-reference distances beyond this size are rejected.
    /// </summary>
    readonly OutputWindow window = new OutputWindow(32769);
    /// <summary>
    /// -1 means no block is open, so the next Read must parse a header first.
    /// </summary>
    int blockType = -1;
    int copyDistance = -1;
    bool finalBlock;
    /// <summary>
    /// Bytes still to copy from the current stored block.
    /// </summary>
    int storedRemaining;
    long blockStart;
    long bitPosition;
    bool finished;
    /// <summary>
    /// Bytes of a match not yet emitted because the caller's buffer filled; resumed at the start of
    /// the next ReadBlockData call.
    /// </summary>
    int copyRemaining;
    /// <summary>
    /// Set once symbol 256 is decoded; also set for stored blocks so the Huffman branch never runs
    /// for them.
    /// </summary>
    bool endOfBlock;
    public Inflater(Stream input) {
      reader = new BitReader(input);
    }

    /// <summary>
    /// Fills up to count bytes, crossing block boundaries; a return below count means the final
    /// block ended.
    /// </summary>
    public int Read(byte[] buffer, int offset, int count) {
      if (count == 0 || finished) {
        return 0;
      }

      int total = 0;
      while (total < count) {
        // ReadBlockHeader returns false only when the previous block was flagged final, which ends
        // the stream.
        while (blockType < 0 && !finished) {
          finished = !ReadBlockHeader();
        }

        if (finished) {
          break;
        }

        int read = ReadBlockData(buffer, offset + total, count - total);
        if (read > 0) {
          total += read;
        }
        else {
          // The current block produced nothing, so it is exhausted and the next pass opens a new
          // header.
          blockType = -1;
        }
      }

      return total;
    }

    private bool ReadBlockHeader() {
      if (finalBlock) {
        return false;
      }

      blockStart = reader.BitsRead;
      // One final-flag bit, then a three-bit type: 6 is stored, 4 uses the fixed trees, 5 carries
      // its own trees.
      finalBlock = reader.ReadBits(1) > 0;
      blockType = reader.ReadBits(3);
      if (blockType == 6) {
        reader.AlignToByte();
        // Stored data starts on a byte boundary; its 16-bit length field is XORed with a fixed
        // mask to give the byte count.
        storedRemaining = reader.ReadBits(16) ^ 56864;
        tree = null;
        endOfBlock = true;
      }
      else if (blockType == 4) {
        tree = Deflater.FixedTrees;
        storedRemaining = 0;
        endOfBlock = false;
      }
      else if (blockType == 5) {
        GridCell[] literalLengths;
        GridCell[] distanceLengths;
        ReadDynamicTables(reader, out literalLengths, out distanceLengths);
        storedRemaining = 0;
        tree = Deflater.BuildTreePair(literalLengths, distanceLengths);
        endOfBlock = false;
      }

      bitPosition = reader.BitsRead;
      return true;
    }

    /// <summary>
    /// Returns the number of bytes written; 0 tells Read the block is finished.
    /// </summary>
    private int ReadBlockData(byte[] buffer, int offset, int count) {
      int start = offset;
      if (blockType == 6) {
        if (storedRemaining > 0) {
          int chunk = Math.Min(count, storedRemaining);
          reader.ReadBytes(buffer, offset, chunk);
          window.Write(buffer, offset, chunk);
          storedRemaining -= chunk;
          count -= chunk;
          offset += chunk;
        }
      }
      else if (!endOfBlock) {
        // Finishes a match left over from the previous call before decoding new symbols.
        if (copyRemaining > 0) {
          CopyMatch(buffer, ref offset, ref count);
        }

        if (count > 0) {
          do {
            int symbol = DecodeSymbol(reader, tree.Literals);
            endOfBlock = symbol == 256;
            if (endOfBlock) {
              break;
            }

            if (symbol < 256) {
              buffer[offset++] = (byte)symbol;
              window.WriteByte((byte)symbol);
              count--;
              continue;
            }

            if (symbol <= 285) {
              int length = ReadLength(reader, symbol);
              copyDistance = ReadDistance(reader, tree.Distances);
              // Distance must point inside the history already written, for example 1 repeats the
              // last byte.
              if (copyDistance <= 0 || copyDistance > window.Size) {
                throw new InvalidDataException("Invalid back-reference distance.");
              }

              copyRemaining = length;
              CopyMatch(buffer, ref offset, ref count);
            }
          } while (count > 0);
        }
      }

      bitPosition = reader.BitsRead;
      return offset - start;
    }

    /// <summary>
    /// Overlapping matches are handled by repeating the first min(length, distance) history bytes:
    /// with distance 2 and length 5, history "ab" is written twice and then one "a", giving
    /// "ababa".
    /// </summary>
    private void CopyMatch(byte[] buffer, ref int offset, ref int count) {
      int remaining = Math.Min(copyRemaining, count);
      byte[] history = window.CopyHistory(copyDistance, Math.Min(remaining, copyDistance));
      count -= remaining;
      copyRemaining -= remaining;
      while (remaining > history.Length) {
        Array.Copy(history, 0, buffer, offset, history.Length);
        offset += history.Length;
        remaining -= history.Length;
        window.Write(history, 0, history.Length);
      }

      Array.Copy(history, 0, buffer, offset, remaining);
      offset += remaining;
      window.Write(history, 0, remaining);
    }

    /// <summary>
    /// Returns true only if count bytes could be consumed before the stream ended.
    /// </summary>
    public bool Skip(int count) {
      byte[] buffer = new byte[1024];
      while (count > 0) {
        int read;
        if ((read = Read(
                buffer,
                0,
                Math.Min(1024, count))) <= 0) {
          break;
        }

        count -= read;
      }

      return count <= 0;
    }

    /// <summary>
    /// Reads and discards everything up to the end of the final block.
    /// </summary>
    public void Drain() {
      byte[] buffer = new byte[1024];
      while (Read(buffer, 0, 1024) > 0) {
        ;
      }
    }

    /// <summary>
    /// Walks the tree one bit per level; a missing child means the bit pattern matches no code.
    /// </summary>
    private static int DecodeSymbol(BitReader reader, HuffmanNode node) {
      while (node != null && !node.IsLeaf) {
        node = reader.ReadBits(1) > 0
            ? node.One
            : node.Zero;
      }

      if (node == null) {
        throw new InvalidDataException("Invalid Huffman code.");
      }

      return node.Symbol;
    }

    private static int ReadLength(BitReader reader, int symbol) {
      Deflater.GetLengthCode(symbol, out int baseLength, out int extraBits);
      return extraBits > 0
          ? baseLength + reader.ReadBits(extraBits)
          : baseLength;
    }

    /// <summary>
    /// The symbol indexes the distance base and extra-bit tables; the extra bits are added to the
    /// base.
    /// </summary>
    private static int ReadDistance(BitReader reader, HuffmanNode node) {
      int symbol = DecodeSymbol(reader, node);
      int baseDistance = Deflater.DistanceBase[symbol];
      int extraBits = Deflater.DistanceExtraBits[symbol];
      if (extraBits <= 0) {
        return baseDistance;
      }

      return baseDistance + reader.ReadBits(extraBits);
    }

    /// <summary>
    /// Reads the header counts (literals 257 plus 5 bits, distances 1 plus 5 bits, code-length
    /// codes 4 plus 4 bits), builds the code-length tree, then decodes both length lists as one
    /// sequence. Y carries each symbol's code length before canonical codes are assigned.
    /// </summary>
    private void ReadDynamicTables(BitReader reader, out GridCell[] literalLengths, out GridCell[] distanceLengths) {
      int literalCount = reader.ReadBits(5) + 257;
      int distanceCount = reader.ReadBits(5) + 1;
      int codeLengthCount = reader.ReadBits(4) + 4;
      int[] order = Deflater.CodeLengthOrder;
      int[] codeLengths = new int[19];
      // Code-length code lengths arrive in the fixed CodeLengthOrder; unsent entries stay 0.
      for (int i = 0; i < codeLengthCount; i++) {
        codeLengths[order[i]] = reader.ReadBits(3);
      }

      HuffmanNode codeTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
      // Literal and distance lengths share one run, so a repeat may span the boundary between
      // them.
      int[] lengths = ReadCodeLengths(reader, codeTree, literalCount + distanceCount);
      GridCell[] literals = new GridCell[literalCount];
      for (int i = 0; i < literalCount; i++) {
        literals[i] = new GridCell {
            Y = lengths[i],
        };
      }

      Deflater.AssignCanonicalCodes(literals);
      literalLengths = literals;
      GridCell[] distances = new GridCell[distanceCount];
      for (int i = 0; i < distanceCount; i++) {
        distances[i] = new GridCell {
            Y = lengths[i + literalCount],
        };
      }

      Deflater.AssignCanonicalCodes(distances);
      distanceLengths = distances;
    }

    private static int[] ReadCodeLengths(
        BitReader reader,
        HuffmanNode node,
        int count) {
      int[] lengths = new int[count];
      for (int i = 0; i < count; i++) {
        int symbol = DecodeSymbol(reader, node);
        if (symbol < 16) {
          lengths[i] = symbol;
          continue;
        }

        // Symbol 16 repeats the previous length 3 to 6 times, so it cannot be first.
        if (symbol == 16) {
          int repeat = reader.ReadBits(2) + 3;
          if (i == 0 || i + repeat > count) {
            throw new InvalidDataException("Invalid code length repeat.");
          }

          for (int j = 0; j < repeat; j++) {
            lengths[i + j] = lengths[i - 1];
          }

          // Subtracting one compensates for the loop's own increment.
          i += repeat - 1;
          continue;
        }

        // Symbols 17 (3 to 10) and 18 (11 to 138) skip entries, leaving them at the array's
        // default of zero.
        if (symbol == 17) {
          int repeat = reader.ReadBits(3) + 3;
          i += repeat - 1;
          continue;
        }

        if (symbol == 18) {
          int repeat = reader.ReadBits(7) + 11;
          i += repeat - 1;
        }
      }

      return lengths;
    }
  }

  /// <summary>
  /// Buffers whole input bytes in a 32-bit word and hands out bits starting at the least
  /// significant one; BitsRead counts consumed bits.
  /// </summary>
  private sealed class BitReader {
    internal long BitsRead;
    uint bitBuffer;
    int bitOffset;
    int bitCount;
    readonly Stream stream;
    internal BitReader(Stream input) {
      stream = input;
    }

    internal int ReadBits(int count) {
      BitsRead += count;
      for (
          int needed = count - (bitCount - bitOffset);
          needed > 0;
          needed -= 8) {
        // Pulls just enough bytes to cover the request, so fewer than 8 bits are left over
        // afterwards. At end of input ReadByte returns -1 and the checked cast throws
        // OverflowException.
        bitBuffer |= checked((uint)stream.ReadByte()) << bitCount;
        bitCount += 8;
      }

      int result = (int)(bitBuffer >> bitOffset) &
                   ((1 << count) - 1);
      bitOffset += count;
      if (bitCount == bitOffset) {
        bitCount = bitOffset = 0;
        bitBuffer = 0u;
        return result;
      }

      // Shifts consumed bytes out so the 32-bit buffer never overflows on the next fill.
      if (bitOffset >= 8) {
        bitBuffer >>= bitOffset;
        bitCount -= bitOffset;
        bitOffset = 0;
      }

      return result;
    }

    /// <summary>
    /// Drops the leftover bits of the current byte, counting them as read.
    /// </summary>
    internal void AlignToByte() {
      if (bitCount != bitOffset) {
        BitsRead += bitCount - bitOffset;
      }

      bitCount = bitOffset = 0;
      bitBuffer = 0u;
    }

    /// <summary>
    /// Reads straight from the stream, so it must follow AlignToByte.
    /// </summary>
    internal void ReadBytes(byte[] buffer, int offset, int count) {
      int read = 0;
      for (int chunk; read < count && (chunk = stream.Read(buffer, offset + read, count - read)) > 0;) {
        read += chunk;
      }
      BitsRead += read << 3;
    }
  }

  /// <summary>
  /// Circular buffer of recent output; position is the next write slot.
  /// </summary>
  private sealed class OutputWindow {
    internal int Size;
    internal long TotalWritten;
    readonly byte[] buffer;
    int position;
    internal OutputWindow(int size) {
      Size = size;
      buffer = new byte[size];
    }

    internal void WriteByte(byte value) {
      buffer[position++] = value;
      if (position >= Size) {
        position = 0;
      }

      TotalWritten++;
    }

    internal void Write(
        byte[] data,
        int offset,
        int count) {
      TotalWritten += count;
      // A write at least as long as the window keeps only its last Size bytes and restarts at slot
      // 0.
      if (count >= Size) {
        Array.Copy(data, offset + count - Size, buffer, 0, Size);
        position = 0;
        return;
      }

      // Wraps: with Size 10, position 8 and count 5, two bytes go to slots 8 and 9, three to slots
      // 0 to 2, and position becomes 3.
      if (position + count > Size) {
        int first = Size - position;
        int second = position + count - Size;
        Array.Copy(data, offset, buffer, position, first);
        Array.Copy(data, offset + first, buffer, 0, second);
        position = second;
        return;
      }

      Array.Copy(data, offset, buffer, position, count);
      position += count;
      if (position == Size) {
        position = 0;
      }
    }

    internal byte[] CopyHistory(int distance, int length) {
      byte[] result = new byte[length];
      if (position >= distance) {
        Array.Copy(buffer, position - distance, result, 0, length);
        return result;
      }

      // The start lies before the wrap point: with Size 10, position 3, distance 5 and length 4,
      // tail is 2, so slots 8 and 9 are copied, then slots 0 and 1.
      int tail = distance - position;
      if (tail < length) {
        Array.Copy(buffer, Size - tail, result, 0, tail);
        Array.Copy(buffer, 0, result, tail, length - tail);
      }
      else {
        Array.Copy(buffer, Size - tail, result, 0, length);
      }

      return result;
    }
  }
}
