/*
 * Decodes a compressed stream made of blocks, each holding stored bytes or Huffman-coded literals
 * and back-references. Decompress calls InflateReader.Read until it returns 0. The reader takes
 * block headers and symbols from a BitReader, which gives bits least significant first, and writes
 * every output byte into an OutputWindow so later matches can copy recent bytes from it. The
 * current block type, the pending match length and distance, and the stored bytes left all carry
 * over between Read calls, so a block or a match can resume when the caller's buffer fills. Tables
 * for fixed and dynamic blocks come from Deflater.
 */
using System;
using System.IO;

namespace SprechfunkAudioControls.Alvas;

/// <summary>
///     Compressed stream decoder
/// </summary>

internal sealed class Inflater
{
    /// <summary>
    ///     Reads and decodes all compressed stream
    /// </summary>
    /// <param name="src">Source stream</param>
    /// <param name="dest">Destination stream</param>
    public static void Decompress(Stream src, Stream dest)
    {
        // The 81920-byte buffer only sets how much is moved per pass; output is written until Read
        // returns 0, which happens once the final block has been consumed.
        byte[] buffer = new byte[81920];

        var reader = new InflateReader(src);
        int count;
        while ((count = reader.Read(buffer, 0, buffer.Length)) > 0)
        {
            dest.Write(buffer, 0, count);
        }
    }
    /// <summary>
    /// Decompressing reader
    /// </summary>

    public sealed class InflateReader
    {
        // bit stream

        private BitReader m_Stream;

        // decoding tables of the current block

        private BlockTables m_Tables;

        // last block flag

        private bool m_FinalBlock;

        // bytes left in the stored block

        private int m_StoredCount;

        // bit position at the block start

        private long m_BlockStartPos;

        // bit position after the last read

        private long m_BitPos;

        // end of stream flag

        private bool m_EndOfStream;

        // bytes left to copy from the history

        private int m_CopyCount;

        // end of block flag

        private bool m_EndOfBlock;

        // history window

        private OutputWindow m_Window = new OutputWindow(32 * 1024 + 1);

        // current block type

        private int m_BlockType = -1;

        // distance of the current match

        private int m_Distance = -1;

        /// <summary>
        ///     Standard constructor
        /// </summary>

        public InflateReader(Stream src)
        {
            // All reads of src go through this BitReader, so its bit buffer and BitPosition stay
            // in step with the stream.
            m_Stream = new BitReader(src);
        }

        /// <summary>
        ///     Reads from the stream
        /// </summary>
        /// <param name="buffer">Destination array</param>
        /// <param name="index">Starting index</param>
        /// <param name="count">Count of bytes to read</param>

        public int Read(byte[] buffer, int index, int count)
        {
            // A zero count or an ended stream returns 0 without touching the bit stream.
            if (count == 0)
            {
                return 0;
            }

            if (m_EndOfStream)
            {
                return 0;
            }

            int total = 0;
            while (total < count)
            {
                // A negative m_BlockType means no block is open, so a header is read first;
                // ReadBlockHeader returning false after the final block marks the end of the
                // stream.
                while (m_BlockType < 0 && m_EndOfStream == false)
                {
                    m_EndOfStream = !ReadBlockHeader();
                }

                if (m_EndOfStream)
                {
                    break;
                }

                // ReadBlock returns 0 only when the open block has nothing left: its stored bytes
                // are used up or its end-of-block symbol was already seen. The block is then
                // closed, so the next pass reads a new header and the same Read call can continue
                // into the next block.
                int countRead = ReadBlock(buffer, index + total, count - total);
                if (countRead > 0)
                {
                    total += countRead;
                }
                else
                {
                    m_BlockType = -1;
                }
            }
            // total is below count only when the stream ended during this call.
            return total;
        }
        /// <summary>
        ///     Reads the header of the next block
        /// </summary>

        private bool ReadBlockHeader()
        {
            // m_FinalBlock comes from the previous header, so once the final block is fully
            // consumed the next header request ends the stream instead of reading more bits.
            if (m_FinalBlock)
            {
                return false;
            }

            m_BlockStartPos = m_Stream.BitPosition;
            m_FinalBlock = m_Stream.ReadBits(1) > 0;
            m_BlockType = m_Stream.ReadBits(3);

            if (m_BlockType == 4)
            { // stored block
                // Stored data starts on a byte boundary. After alignment the BitReader holds no
                // bits, so the 16-bit length field takes exactly two whole bytes and ReadStored
                // can then read the stream directly.
                m_Stream.AlignToByte();
                // The stored byte count is the 16-bit field XORed with the constant 4364, so it
                // stays in the range 0 to 65535.
                m_StoredCount = m_Stream.ReadBits(16) ^ 4364;
                m_Tables = null;
                m_EndOfBlock = true;
            }
            else if (m_BlockType == 5)
            { // fixed tables
                m_StoredCount = 0;
                m_Tables = Deflater.FixedTrees;
                m_EndOfBlock = false;
            }
            else if (m_BlockType == 6)
            { // dynamic tables
                GridCell[] literals;
                GridCell[] distances;
                // Code lengths are carried in the block itself, so both trees are rebuilt for each
                // dynamic block.
                ReadDynamicLengths(m_Stream, out literals, out distances);
                m_StoredCount = 0;
                m_Tables = Deflater.BuildTreePair(literals, distances);
                m_EndOfBlock = false;
            }

            m_BitPos = m_Stream.BitPosition;
            return true;
        }
        /// <summary>
        ///     Decodes data of the current block
        /// </summary>
        /// <param name="buffer">Destination array</param>
        /// <param name="index">Starting index</param>
        /// <param name="count">Count of bytes to read</param>

        private int ReadBlock(byte[] buffer, int index, int count)
        {
            // start is kept so the return value is the number of bytes this call placed in buffer.
            int start = index;
            if (m_BlockType == 4)
            {
                // Each call copies min(count, m_StoredCount) bytes. For example, with 1000 bytes
                // left and count 300, it gives 300 now and 700 on later calls; at 0 the next call
                // returns 0 and closes the block. Copied bytes also go into the window so later
                // blocks can match into them.
                if (m_StoredCount > 0)
                {
                    int length = Math.Min(count, m_StoredCount);
                    m_Stream.ReadStored(buffer, index, length);
                    m_Window.Write(buffer, index, length);
                    m_StoredCount -= length;
                    count -= length;
                    index += length;
                }
            }
            else if (m_EndOfBlock == false)
            {
                // A match cut short by a full buffer in the previous call is finished first, using
                // the same m_Distance.
                if (m_CopyCount > 0)
                {
                    CopyMatch(buffer, ref index, ref count);
                }

                while (count > 0)
                {
                    // Symbol 256 ends the block, 0–255 are literal bytes and 257–285 start a
                    // match; the loop stops on 256 or when the caller's buffer is full.
                    int symbol = DecodeSymbol(m_Stream, m_Tables.Literals);
                    m_EndOfBlock = symbol == 256;
                    if (m_EndOfBlock)
                    {
                        break;
                    }

                    if (symbol < 256)
                    {
                        buffer[index++] = (byte)symbol;
                        m_Window.WriteByte((byte)symbol);
                        count--;
                    }
                    else if (symbol <= 285)
                    {
                        // Length comes from the symbol plus extra bits, and distance from a
                        // separate code. The distance must lie in 1..windowSize (32769 here) so
                        // the copy stays inside the window.
                        int length = DecodeLength(m_Stream, symbol);
                        m_Distance = DecodeDistance(m_Stream, m_Tables.Distances);
                        if (m_Distance < 1 || m_Distance > m_Window.windowSize)
                        {
                            throw new InvalidDataException("Invalid match distance");
                        }
                        // m_CopyCount holds the whole match length; CopyMatch copies what fits and
                        // leaves the rest for the next call.
                        m_CopyCount = length;
                        CopyMatch(buffer, ref index, ref count);
                    }
                }
            }

            m_BitPos = m_Stream.BitPosition;
            return index - start;
        }
        /// <summary>
        ///     Copies the pending match from the history
        /// </summary>
        /// <param name="buffer">Destination array</param>
        /// <param name="index">Starting index</param>
        /// <param name="count">Count of bytes to read</param>

        private void CopyMatch(byte[] buffer, ref int index, ref int count)
        {
            // Only as much of the match as the caller has room for is copied now. history holds at
            // most m_Distance bytes, because a match longer than its distance overlaps the bytes
            // it is producing.
            int length = Math.Min(m_CopyCount, count);
            byte[] history = m_Window.GetHistory(m_Distance, Math.Min(length, m_Distance));
            count -= length;
            m_CopyCount -= length;

            // Overlapping matches repeat the history chunk. For distance 2 and length 5 with
            // history "ab", it writes ab, ab, then a, giving ababa. Each chunk also goes into the
            // window, keeping it in step with the output.
            while (length > history.Length)
            {
                Array.Copy(history, 0, buffer, index, history.Length);
                index += history.Length;
                length -= history.Length;
                m_Window.Write(history, 0, history.Length);
            }

            Array.Copy(history, 0, buffer, index, length);
            index += length;
            m_Window.Write(history, 0, length);
        }
        /// <summary>
        ///     Skips the number of decoded bytes
        /// </summary>
        /// <param name="count">The count of bytes</param>

        public bool Skip(int count)
        {
            // Decodes into a scratch buffer in pieces of up to 1024 bytes and throws them away.
            // Returns false if the stream ends before count bytes were produced, and true at once
            // for a count of 0 or less.
            byte[] buffer = new byte[1024];
            int countRead;
            while (count > 0 && (countRead = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= countRead;
            }
            return count <= 0;
        }
        /// <summary>
        ///     Reads to the end of the stream
        /// </summary>

        public void Drain()
        {
            // Decodes and throws away everything left, leaving the reader at end of stream.
            byte[] buffer = new byte[1024];

            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }
        /// <summary>
        ///     Decodes one symbol with the given tree
        /// </summary>

        private static int DecodeSymbol(BitReader bits, HuffmanNode node)
        {
            // Walks from the root one bit per step, taking One for a 1 bit and Zero for a 0 bit,
            // until it reaches a leaf. A missing child means the bits match no code, which throws
            // InvalidDataException.
            while (node != null && node.IsLeaf == false)
            {
                node = bits.ReadBits(1) > 0 ? node.One : node.Zero;
            }
            if (node == null)
            {
                throw new InvalidDataException("Invalid code");
            }
            return node.Symbol;
        }
        /// <summary>
        ///     Decodes the match length of a symbol
        /// </summary>

        private static int DecodeLength(BitReader bits, int symbol)
        {
            int length, extraBits;
            // GetLengthCode gives the base length and the count of extra bits for the symbol; the
            // extra bits are read as an unsigned value and added to the base.
            Deflater.GetLengthCode(symbol, out length, out extraBits);
            if (extraBits > 0)
            {
                return length + bits.ReadBits(extraBits);
            }
            return length;
        }
        /// <summary>
        ///     Decodes the match distance
        /// </summary>

        private static int DecodeDistance(BitReader bits, HuffmanNode tree)
        {
            int code = DecodeSymbol(bits, tree);
            // The decoded code indexes both Deflater tables, so it is checked against both
            // lengths; the result is the table base plus extraBits more bits from the stream.
            if (code < 0 || code >= Deflater.DistanceBase.Length || code >= Deflater.DistanceExtraBits.Length)
            {
                throw new InvalidDataException("Invalid distance code");
            }
            int distance = Deflater.DistanceBase[code];
            int extraBits = Deflater.DistanceExtraBits[code];
            if (extraBits <= 0)
            {
                return distance;
            }
            int extra = bits.ReadBits(extraBits);
            return distance + extra;
        }
        /// <summary>
        ///     Reads the code lengths of a block with dynamic tables
        /// </summary>

        private void ReadDynamicLengths(BitReader bits, out GridCell[] literals, out GridCell[] distances)
        {
            // The header gives 5 bits plus 257 literal/length codes, 5 bits plus 1 distance codes,
            // and 4 bits plus 4 code-length codes (4 to 19). For example, fields 29, 29 and 15
            // give 286, 30 and 19.
            int literalCount = bits.ReadBits(5) + 257;
            int distanceCount = bits.ReadBits(5) + 1;
            int codeLengthCount = bits.ReadBits(4) + 4;
            int[] order = Deflater.CodeLengthOrder;
            // Code-length lengths arrive as 3-bit values in the order given by CodeLengthOrder;
            // entries that are not sent stay 0, so that symbol gets no code.
            int[] codeLengths = new int[19];
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengths[order[i]] = bits.ReadBits(3);
            }

            HuffmanNode codeTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
            // Literal and distance lengths are decoded as one sequence, so a repeat run may cross
            // from one to the other; the sequence is then split at literalCount.
            int[] lengths = ReadCodeLengths(bits, codeTree, literalCount + distanceCount);

            literals = new GridCell[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                // Each cell gets its code length in Y before AssignCanonicalCodes runs over the
                // whole array.
                literals[i].Y = lengths[i];
            }
            Deflater.AssignCanonicalCodes(literals);

            distances = new GridCell[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distances[i].Y = lengths[i + literalCount];
            }
            Deflater.AssignCanonicalCodes(distances);
        }
        /// <summary>
        ///     Reads the run-length coded code lengths
        /// </summary>

        private static int[] ReadCodeLengths(BitReader bits, HuffmanNode tree, int count)
        {
            // The array starts zeroed, so symbols 17 and 18 only advance i, and the entries they
            // skip keep length 0.
            int[] lengths = new int[count];
            for (int i = 0; i < count; i++)
            {
                int symbol = DecodeSymbol(bits, tree);
                if (symbol < 16)
                {
                    lengths[i] = symbol;
                }
                else if (symbol == 16)
                {
                    // Symbol 16 repeats the previous length 3 to 6 times (2 extra bits plus 3); it
                    // needs an earlier entry, hence the i == 0 check.
                    int repeat = bits.ReadBits(2) + 3;
                    if (i == 0 || i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat");
                    }
                    for (int j = 0; j < repeat; j++)
                    {
                        lengths[i + j] = lengths[i - 1];
                    }
                    // i moves on by repeat - 1 because the for loop adds the last 1.
                    i += repeat - 1;
                }
                else if (symbol == 17)
                {
                    // Symbol 17 gives 3 to 10 zero lengths and symbol 18 gives 11 to 138 (7 bits
                    // plus 11, so an extra value of 5 gives 16 zeros); a run past count throws
                    // InvalidDataException.
                    int repeat = bits.ReadBits(3) + 3;
                    if (i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat");
                    }
                    i += repeat - 1;
                }
                else if (symbol == 18)
                {
                    int repeat = bits.ReadBits(7) + 11;
                    if (i + repeat > count)
                    {
                        throw new InvalidDataException("Invalid code length repeat");
                    }
                    i += repeat - 1;
                }
            }
            return lengths;
        }
    }
    /// <summary>
    ///     Bit reader over a stream
    /// </summary>

    private sealed class BitReader
    {
        // buffered bits

        private uint m_Buffer;

        // bits already consumed from the buffer

        private int m_BitOffset;

        // bits loaded into the buffer

        private int m_BitCount;

        // source stream

        private Stream m_Stream;

        // count of bits read

        internal long BitPosition;

        internal BitReader(Stream src)
        {
            m_Stream = src;
        }

        internal int ReadBits(int count)
        {
            // BitPosition grows by count before any byte is loaded. Each new byte goes above the
            // bits already in m_Buffer, and only enough whole bytes are loaded to cover the
            // shortfall, so fewer than 8 unread bits remain after any read.
            BitPosition += count;
            for (int needed = count - (m_BitCount - m_BitOffset); needed > 0; needed -= 8)
            {
                // ReadByte returns -1 at end of stream, and the checked conversion to uint then
                // throws OverflowException, so input that ends in the middle of a code fails
                // instead of yielding zero bits.
                m_Buffer |= checked((uint)m_Stream.ReadByte()) << m_BitCount;
                m_BitCount += 8;
            }

            // Takes the low count bits starting at m_BitOffset. For example, buffer 0b10110110
            // with offset 1 and count 3 gives 0b011, which is 3.
            int value = (int)(m_Buffer >> m_BitOffset) & ((1 << count) - 1);
            m_BitOffset += count;
            // When every loaded bit is used the buffer resets. Otherwise, once a whole byte or
            // more is used, those bits are shifted out so the 32-bit buffer has room for new
            // bytes.
            if (m_BitCount == m_BitOffset)
            {
                m_BitCount = m_BitOffset = 0;
                m_Buffer = 0u;
                return value;
            }

            if (m_BitOffset >= 8)
            {
                m_Buffer >>= m_BitOffset;
                m_BitCount -= m_BitOffset;
                m_BitOffset = 0;
            }
            return value;
        }

        internal void AlignToByte()
        {
            // ReadBits never leaves 8 or more unread bits, so dropping them skips only the rest of
            // the current byte; BitPosition counts the skipped bits.
            if (m_BitCount != m_BitOffset)
            {
                BitPosition += m_BitCount - m_BitOffset;
            }
            m_BitCount = m_BitOffset = 0;
            m_Buffer = 0u;
        }

        /// <summary>
        /// Reads whole bytes straight from the stream, bypassing the bit buffer, so it holds only
        /// when alignment has left that buffer empty. BitPosition grows by 8 per byte, and input
        /// that ends early throws EndOfStreamException.
        /// </summary>
        internal void ReadStored(byte[] buffer, int index, int count)
        {
            while (count > 0)
            {
                int countRead = m_Stream.Read(buffer, index, count);
                if (countRead <= 0)
                {
                    throw new EndOfStreamException();
                }
                BitPosition += countRead << 3;
                index += countRead;
                count -= countRead;
            }
        }
    }
    /// <summary>
    ///     Sliding history window
    /// </summary>

    private sealed class OutputWindow
    {
        // window data

        private byte[] m_Buffer;

        // write position

        private int m_Position;

        /// <summary>
        /// windowSize is both the buffer length and the largest distance the reader accepts.
        /// </summary>
        internal int windowSize;

        internal long totalWritten;

        internal OutputWindow(int size)
        {
            windowSize = size;
            m_Buffer = new byte[size];
        }

        /// <summary>
        /// m_Buffer is a ring: m_Position is where the next byte goes and wraps to 0 at windowSize,
        /// so the bytes just before it are the newest output.
        /// </summary>
        internal void WriteByte(byte value)
        {
            m_Buffer[m_Position++] = value;
            if (m_Position >= windowSize)
            {
                m_Position = 0;
            }
            totalWritten++;
        }

        internal void Write(byte[] buffer, int index, int count)
        {
            totalWritten += count;
            // A write at least windowSize long keeps only its last windowSize bytes, which fill
            // the whole buffer, so position 0 is also the oldest byte.
            if (count >= windowSize)
            {
                Array.Copy(buffer, index + count - windowSize, m_Buffer, 0, windowSize);
                m_Position = 0;
                return;
            }

            // A write that crosses the end is split. For example, with windowSize 10, position 8
            // and count 5, it puts 2 bytes at 8–9 and 3 bytes at 0–2, leaving position 3.
            if (m_Position + count > windowSize)
            {
                int first = windowSize - m_Position;
                int rest = m_Position + count - windowSize;
                Array.Copy(buffer, index, m_Buffer, m_Position, first);
                Array.Copy(buffer, index + first, m_Buffer, 0, rest);
                m_Position = rest;
                return;
            }

            Array.Copy(buffer, index, m_Buffer, m_Position, count);
            m_Position += count;
            if (m_Position == windowSize)
            {
                m_Position = 0;
            }
        }

        /// <summary>
        /// Returns length bytes starting distance bytes before m_Position; callers keep length at
        /// most distance, so the copy never reaches m_Position.
        /// </summary>
        internal byte[] GetHistory(int distance, int length)
        {
            byte[] result = new byte[length];
            if (m_Position >= distance)
            {
                Array.Copy(m_Buffer, m_Position - distance, result, 0, length);
                return result;
            }

            // When the start lies behind the wrap point, the first back bytes sit at the end of
            // the buffer. For example, with windowSize 10, position 2, distance 5 and length 4,
            // back is 3, so indexes 7–9 are copied and then index 0.
            int back = distance - m_Position;
            if (back >= length)
            {
                Array.Copy(m_Buffer, windowSize - back, result, 0, length);
            }
            else
            {
                Array.Copy(m_Buffer, windowSize - back, result, 0, back);
                Array.Copy(m_Buffer, 0, result, back, length - back);
            }
            return result;
        }
    }
}
