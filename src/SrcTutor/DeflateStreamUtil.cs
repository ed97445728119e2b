/*
 * Decompresses a block-structured, Huffman-coded stream into another stream. CopyStream drives an
 * Inflater, which pulls bits through a BitReader, parses each block header, and decodes stored,
 * fixed-table or dynamic-table blocks into the caller's buffer. Every output byte is also written
 * to an OutputWindow, and back-references copy earlier output from it. Inflater state persists
 * across Read calls: the open block type, stored bytes left, and a pending match length and
 * distance. A block can therefore span many calls, and a match can be split across buffer
 * boundaries.
 */
using System;
using System.IO;

internal sealed class DeflateStreamUtil
{
    /// <summary>
    /// Decompresses all blocks of the input stream into the output stream
    /// </summary>
    /// <param name="input">Compressed input stream</param>
    /// <param name="output">Output stream for the decompressed data</param>
    public static void CopyStream(Stream input, Stream output)
    {
        // Reads decompressed data in chunks of this size until Inflater.Read returns 0, which for
        // a non-zero count happens only once the stream has ended.
        byte[] buffer = new byte[81920];
        int read;
        Inflater inflater = new Inflater(input);
        while ((read = inflater.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    public sealed class Inflater
    {
        /// <summary>
        /// Values of the 4-bit block-type field that ReadBlockHeader reads after the final-block
        /// flag.
        /// </summary>
        private const int StoredBlock = 9;
        private const int FixedBlock = 8;
        private const int DynamicBlock = 12;

        private BitReader reader;
        private BlockTables codes;
        private bool isFinalBlock;
        /// <summary>
        /// Bytes still to copy from the current stored block; InflateBlock ends a stored block when
        /// this reaches 0.
        /// </summary>
        private int storedRemaining;
        private long blockStartBits;
        private long blockEndBits;
        private bool endOfStream;
        /// <summary>
        /// Bytes of a back-reference not yet written because the caller's buffer filled; the next
        /// InflateBlock call finishes them through CopyMatch before decoding new symbols.
        /// </summary>
        private int copyLength;
        /// <summary>
        /// Set once the end-of-block symbol is decoded, so the next InflateBlock call returns 0 for
        /// a Huffman-coded block.
        /// </summary>
        private bool blockDone;
        /// <summary>
        /// History of recent output that back-references copy from.
        /// </summary>
        private OutputWindow window = new OutputWindow(32769);
        /// <summary>
        /// -1 means no block is open, so Read must parse a header before inflating.
        /// </summary>
        private int blockType = -1;
        private int copyDistance = -1;

        public Inflater(Stream input)
        {
            this.reader = new BitReader(input);
        }

        /// <summary>
        /// Fills up to count bytes, crossing block boundaries as needed. When InflateBlock yields
        /// nothing, the block is finished, blockType is reset to -1 and the next header is read.
        /// Fewer than count bytes come back only when the stream has ended.
        /// </summary>
        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || this.endOfStream)
                return 0;

            int num = 0;
            do
            {
                if (this.blockType < 0)
                {
                    do
                    {
                        // ReadBlockHeader returns false once the block flagged final has been
                        // finished, and endOfStream then makes every later call return 0.
                        this.endOfStream = !this.ReadBlockHeader();
                    } while (this.blockType < 0 && !this.endOfStream);
                }
                if (this.endOfStream)
                    break;
                int read = this.InflateBlock(buffer, offset + num, count - num);

                if (read <= 0)
                {
                    this.blockType = -1;
                }
                else
                {
                    num += read;
                }
            } while (num < count);

            return num;
        }

        /// <summary>
        /// Reads the header of the next block
        /// </summary>
        /// <returns>false when the previous block was the last one</returns>
        private bool ReadBlockHeader()
        {
            // The previous header's final flag is checked before any bits are read, so nothing
            // past the final block is consumed.
            if (this.isFinalBlock)
                return false;

            this.blockStartBits = this.reader.BitsRead;
            this.isFinalBlock = (this.reader.ReadBits(1) > 0);
            this.blockType = this.reader.ReadBits(4);

            if (this.blockType == StoredBlock)
            {
                // Stored data starts on a byte boundary, so the unread bits of the current byte
                // are dropped before the 16-bit length.
                this.reader.AlignToByte();
                // The stored byte count is the 16-bit field XORed with a fixed constant.
                this.storedRemaining = this.reader.ReadBits(16) ^ 12733;
                this.codes = null;
                // blockDone is not consulted for stored blocks; the stored branch of InflateBlock
                // checks storedRemaining instead.
                this.blockDone = true;
            }
            else if (this.blockType == FixedBlock)
            {
                this.storedRemaining = 0;
                // Fixed blocks use Deflater's prebuilt tables and read no table data from the
                // stream.
                this.codes = Deflater.FixedTrees;
                this.blockDone = false;
            }
            else if (this.blockType == DynamicBlock)
            {
                GridCell[] literalLengths;
                GridCell[] distances;
                this.ReadDynamicTrees(this.reader, out literalLengths, out distances);
                this.storedRemaining = 0;
                this.codes = Deflater.BuildTreePair(literalLengths, distances);
                this.blockDone = false;
            }

            this.blockEndBits = this.reader.BitsRead;
            return true;
        }

        /// <summary>
        /// Decompresses bytes of the current block
        /// </summary>
        /// <param name="buffer">buffer where the bytes are put</param>
        /// <param name="offset">initial position in the buffer</param>
        /// <param name="count">max number of bytes to put in the buffer</param>
        /// <returns>number of bytes put in the buffer</returns>
        private int InflateBlock(byte[] buffer, int offset, int count)
        {
            // The result is how far offset advanced. A result of 0 means the block is exhausted
            // and Read moves on to the next header.
            int start = offset;

            if (this.blockType == StoredBlock)
            {
                if (this.storedRemaining > 0)
                {
                    int num2 = System.Math.Min(count, this.storedRemaining);
                    this.reader.ReadRawBytes(buffer, offset, num2);
                    // Stored bytes also enter the window so later back-references can reach them.
                    this.window.Write(buffer, offset, num2);
                    this.storedRemaining -= num2;
                    count -= num2;
                    offset += num2;
                }
            }
            else if (!this.blockDone)
            {
                // A match left unfinished by the previous call is completed first, so output keeps
                // its order.
                if (this.copyLength > 0)
                {
                    this.CopyMatch(buffer, ref offset, ref count);
                }

                if (count > 0)
                {
                    do
                    {
                        //Decode the next symbol
                        int symbol = DecodeSymbol(this.reader, this.codes.Literals);

                        // Symbol 256 ends the block. blockDone then stops this loop and makes the
                        // next call return 0.
                        if ((this.blockDone = (symbol == 256)) == false)
                        {
                            if (symbol < 256)
                            {
                                buffer[offset++] = (byte)symbol;
                                --count;
                                this.window.WriteByte((byte)symbol);
                            }
                            else if (symbol <= 285)
                            {
                                //With this code takes the length of the earlier match
                                int length = DecodeLength(this.reader, symbol);
                                int distance = DecodeDistance(this.reader, this.codes.Distances);

                                // Kept in fields so that, if count runs out midway, CopyMatch
                                // resumes this match on the next call.
                                this.copyLength = length;
                                this.copyDistance = distance;
                                this.CopyMatch(buffer, ref offset, ref count);
                            }
                        }
                    } while (count > 0 && !this.blockDone);
                }
            }
            this.blockEndBits = this.reader.BitsRead;
            return offset - start;
        }

        private void CopyMatch(byte[] buffer, ref int offset, ref int count)
        {
            byte[] history = null;

            // Copies at most count bytes now and leaves the rest in copyLength. Because the window
            // receives each copied byte, the same distance stays valid when the match resumes.
            int num = System.Math.Min(this.copyLength, count);
            this.copyLength -= num;
            count = count - num;
            // When the length exceeds the distance, only distance bytes exist as history, so that
            // chunk repeats. For example, distance 3 and length 7 copy the same 3 bytes twice and
            // then 1 more byte, giving a repeating pattern.
            history = this.window.ReadHistory(this.copyDistance, System.Math.Min(num, this.copyDistance));
            while (num > history.Length)
            {
                System.Array.Copy(history, 0, buffer, offset, history.Length);
                offset = offset + history.Length;
                num -= history.Length;
                this.window.Write(history, 0, history.Length);
            }
            System.Array.Copy(history, 0, buffer, offset, num);
            offset = offset + num;
            this.window.Write(history, 0, num);
        }

        /// <summary>
        /// Decompresses and discards count bytes. It returns false if the stream ended before that
        /// many were produced.
        /// </summary>
        public bool SkipBytes(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = this.Read(buffer, 0, System.Math.Min(1024, count))) > 0)
            {
                count -= read;
            }
            return count <= 0;
        }

        /// <summary>
        /// Reads and discards everything up to the end of the stream.
        /// </summary>
        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (this.Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Decodes one symbol with the given Huffman tree
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            // Walks down from the root, reading one bit per level: 1 leads to One and 0 to Zero,
            // until a leaf gives the symbol.
            while (node != null && !node.IsLeaf)
            {
                node = ((reader.ReadBits(1) > 0) ? node.One : node.Zero);
            }
            return node.Symbol;
        }

        private static int DecodeLength(BitReader reader, int symbol)
        {
            int baseLength;
            int extraBits;
            // The length symbol maps to a base and a number of extra bits. For example, a base of
            // 11 with one extra bit reading 1 gives a length of 12.
            Deflater.GetLengthCode(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
            {
                return baseLength + reader.ReadBits(extraBits);
            }
            return baseLength;
        }

        private static int DecodeDistance(BitReader reader, HuffmanNode tree)
        {
            int symbol = DecodeSymbol(reader, tree);
            // The distance symbol indexes Deflater's base and extra-bit tables, and the extra bits
            // are added to the base as they are for lengths.
            int baseDistance = Deflater.DistanceBase[symbol];
            int extraBits = Deflater.DistanceExtraBits[symbol];

            if (extraBits > 0)
            {
                return baseDistance + reader.ReadBits(extraBits);
            }

            return baseDistance;
        }

        private void ReadDynamicTrees(BitReader reader, out GridCell[] literalLengths, out GridCell[] distances)
        {
            // The three counts fall in the ranges 257–288, 1–32 and 4–19.
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;
            int[] codeLengths = new int[19];
            for (int i = 0; i < codeLengthCount; i++)
            {
                // Lengths arrive in CodeLengthOrder; entries past codeLengthCount stay 0.
                codeLengths[Deflater.CodeLengthOrder[i]] = reader.ReadBits(3);
            }
            HuffmanNode codeLengthTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
            int total = literalCount + distanceCount;
            // Literal and distance lengths are decoded as one sequence, then split: the first
            // literalCount go to literals and the rest to distances.
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, total);
            literalLengths = new GridCell[literalCount];
            for (int i = 0; i < literalLengths.Length; i++)
            {
                // Each entry's Y receives its code length before AssignCanonicalCodes is called on
                // the array.
                literalLengths[i].Y = lengths[i];
            }
            Deflater.AssignCanonicalCodes(literalLengths);
            distances = new GridCell[distanceCount];
            for (int i = 0; i < distances.Length; i++)
            {
                distances[i].Y = lengths[i + literalCount];
            }
            Deflater.AssignCanonicalCodes(distances);
        }

        /// <summary>
        /// Expands run-length-coded lengths. Symbols 0–15 are lengths themselves, and 16 repeats
        /// the previous length 3–6 times. Symbols 17 and 18 leave 3–10 and 11–138 zeros just by
        /// advancing, since the array starts zeroed.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int index = 0;
            int[] lengths = new int[count];
            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                    index++;
                }
                else
                {
                    if (symbol == 16)
                    {
                        int repeat = reader.ReadBits(2) + 3;
                        for (int i = 0; i < repeat; i++)
                        {
                            lengths[index + i] = lengths[index - 1];
                        }
                        // Together with the increment below, this moves index by repeat. For
                        // example, extra bits of 1 give repeat 4, and index advances 4 places.
                        index += repeat - 1;
                    }
                    else
                    {
                        if (symbol == 17)
                        {
                            int num = reader.ReadBits(3) + 3;
                            index += num - 1;
                        }
                        else
                        {
                            if (symbol == 18)
                            {
                                int num2 = reader.ReadBits(7) + 11;
                                index += num2 - 1;
                            }
                        }
                    }
                    index++;
                }
            }
            return lengths;
        }
    }

    /// <summary>
    /// Reads bits least-significant first from each byte. bitBuffer holds fetched bits from
    /// bitPosition up to bitCount - 1.
    /// </summary>
    private sealed class BitReader
    {
        private uint bitBuffer;

        private int bitPosition;

        private int bitCount;

        private Stream stream;

        /// <summary>
        /// Counts consumed bits, including bits dropped by AlignToByte and raw bytes counted as 8
        /// bits each.
        /// </summary>
        internal long BitsRead;

        internal BitReader(Stream input)
        {
            this.stream = input;
        }

        internal int ReadBits(int count)
        {
            this.BitsRead += (long)count;
            //Fill with the bytes read from the input stream
            for (int missing = count - (this.bitCount - this.bitPosition); missing > 0; missing -= 8)
            {
                // At end of stream ReadByte returns -1, and the checked conversion to uint throws
                // OverflowException.
                this.bitBuffer |= checked((uint)this.stream.ReadByte()) << this.bitCount;
                this.bitCount += 8;
            }

            // Shifts the unread bits down and masks off count of them; with count 5 the mask is
            // 0x1F.
            int value = (int)(this.bitBuffer >> this.bitPosition & (uint)((1 << count) - 1));
            this.bitPosition += count;
            if (this.bitCount == this.bitPosition)
            {
                this.bitCount = (this.bitPosition = 0);
                this.bitBuffer = 0u;
                return value;
            }
            // Drops consumed whole bytes to keep the buffer small. Continuing the example,
            // bitPosition 11 shifts the buffer right 11 and leaves bitCount 5 and bitPosition 0.
            if (this.bitPosition >= 8)
            {
                this.bitBuffer >>= this.bitPosition;
                this.bitCount -= this.bitPosition;
                this.bitPosition = 0;
            }
            return value;
        }

        internal void AlignToByte()
        {
            // The fill loop adds only as many bytes as needed, so at most 7 unread bits are
            // discarded here.
            if (this.bitCount != this.bitPosition)
            {
                this.BitsRead += (long)(this.bitCount - this.bitPosition);
            }
            this.bitCount = (this.bitPosition = 0);
            this.bitBuffer = 0u;
        }

        /// <summary>
        /// Reads directly from the stream and bypasses the bit buffer, so it only lines up after
        /// AlignToByte. It stops early at end of stream, and only the bytes actually read are added
        /// to BitsRead.
        /// </summary>
        internal void ReadRawBytes(byte[] buffer, int offset, int count)
        {
            int read = 0;
            int chunk;
            while (read < count && (chunk = this.stream.Read(buffer, offset + read, count - read)) > 0)
            {
                read += chunk;
            }
            this.BitsRead += (long)(read << 3);
        }
    }

    /// <summary>
    /// Circular buffer holding the last WindowSize output bytes, with position as the next write
    /// index.
    /// </summary>
    private sealed class OutputWindow
    {
        private byte[] buffer;

        private int position;

        internal int WindowSize;

        /// <summary>
        /// Total bytes ever written, not limited by the window size.
        /// </summary>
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

        internal void Write(byte[] data, int offset, int count)
        {
            this.TotalWritten += (long)count;
            // Input at least as large as the window replaces it entirely with the last WindowSize
            // bytes.
            if (count >= this.WindowSize)
            {
                Array.Copy(data, offset + count - this.WindowSize, this.buffer, 0, this.WindowSize);
                this.position = 0;
                return;
            }
            // Splits a write that wraps. With WindowSize 10, position 8 and count 5, 2 bytes go to
            // slots 8–9 and 3 bytes to slots 0–2, leaving position at 3.
            if (this.position + count > this.WindowSize)
            {
                int num = this.WindowSize - this.position;
                Array.Copy(data, offset, this.buffer, this.position, num);
                Array.Copy(data, offset + num, this.buffer, 0, this.position + count - this.WindowSize);
                this.position = this.position + count - this.WindowSize;
                return;
            }
            Array.Copy(data, offset, this.buffer, this.position, count);
            this.position += count;
            if (this.position == this.WindowSize)
            {
                this.position = 0;
            }
        }

        /// <summary>
        /// Returns count bytes starting distance bytes before position. With WindowSize 10,
        /// position 2, distance 5 and count 4, toCopy is 3: slots 7–9 are taken, then slot 0.
        /// </summary>
        internal byte[] ReadHistory(int distance, int count)
        {
            byte[] array = new byte[count];
            if (this.position >= distance)
            {
                Array.Copy(this.buffer, this.position - distance, array, 0, count);
            }
            else
            {
                int toCopy = distance - this.position;
                if (toCopy < count)
                {
                    Array.Copy(this.buffer, this.WindowSize - toCopy, array, 0, toCopy);
                    Array.Copy(this.buffer, 0, array, toCopy, count - toCopy);
                }
                else
                {
                    Array.Copy(this.buffer, this.WindowSize - toCopy, array, 0, count);
                }
            }
            return array;
        }
    }
}
