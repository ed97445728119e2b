/*
 * Decompresses a bit-packed stream of blocks into an output stream, using Huffman-coded literals
 * and back-references into a circular window of recent output. Decompress pulls chunks from
 * Inflater.Read until it returns zero. Inflater reads a block header, then decodes that block's
 * data until the block is exhausted, then reads the next header. It stops after the block whose
 * last-block flag was set. BitReader supplies bits least-significant first and counts consumed
 * bits in bitPosition. OutputWindow keeps the last 32769 output bytes so that later matches can
 * copy from them.
 */
using System;
using System.IO;

internal sealed class DeflateDecompressor
{
    public static void Decompress(Stream input, Stream output)
    {
        var buffer = new Byte[81920];
        var inflater = new Inflater(input);
        while (true)
        {
            // A zero return means the final block is drained, so the loop ends there; the output
            // stream is neither flushed nor closed here.
            var length = inflater.Read(buffer, 0, buffer.Length);
            if (length <= 0)
                break;
            output.Write(buffer, 0, length);
        }
    }

    public sealed class Inflater
    {
        /// <summary>
        /// Block-type codes compared against the 4-bit field that ReadBlockHeader reads after the
        /// last-block flag.
        /// </summary>
        private const Int32 StoredBlock = 7;
        private const Int32 FixedBlock = 11;
        private const Int32 DynamicBlock = 12;
        /// <summary>
        /// Literal symbols below 256 are output bytes, 256 ends a block, and 257 through
        /// MaxLengthSymbol begin a length/distance match.
        /// </summary>
        private const Int32 EndOfBlockSymbol = 256;
        private const Int32 MaxLengthSymbol = 285;

        /// <summary>
        /// Match distances are checked against this size, so a back-reference can reach at most
        /// 32769 bytes back.
        /// </summary>
        private readonly OutputWindow _window = new OutputWindow(32769);
        private readonly BitReader _reader;
        private BlockTables _tables;
        /// <summary>
        /// -1 means no block is open, which makes Read fetch a header before decoding more data.
        /// </summary>
        private Int32 _blockType = -1;
        private Int32 _distance = -1;
        private Boolean _isLastBlock;
        private Int32 _storedRemaining;
        private Int64 _blockStart;
        private Int64 _blockEnd;
        private Boolean _finished;
        /// <summary>
        /// Bytes of the current match not yet copied because the caller's buffer filled; the next
        /// ReadBlockData call finishes them first.
        /// </summary>
        private Int32 _pendingLength;
        /// <summary>
        /// True once symbol 256 is decoded; stored blocks set it at once so the Huffman branch of
        /// ReadBlockData is skipped for them.
        /// </summary>
        private Boolean _endOfBlock;

        public Inflater(Stream stream)
        {
            _reader = new BitReader(stream);
        }

        public Int32 Read(Byte[] buffer, Int32 offset, Int32 count)
        {
            if (count == 0 || _finished)
                return 0;

            var total = 0;
            while (total < count)
            {
                // ReadBlockHeader returns false only when the previous block carried the
                // last-block flag, and that marks the whole stream finished.
                while (_blockType < 0 && !_finished)
                    _finished = !ReadBlockHeader();

                if (_finished)
                    break;

                var read = ReadBlockData(buffer, offset + total, count - total);
                // A block that yields nothing is exhausted, so resetting the type makes the next
                // pass read a new header.
                if (read <= 0)
                    _blockType = -1;
                else
                    total += read;
            }

            return total;
        }

        private Boolean ReadBlockHeader()
        {
            if (_isLastBlock)
                return false;

            _blockStart = _reader.bitPosition;
            _isLastBlock = _reader.ReadBits(1) > 0;
            _blockType = _reader.ReadBits(4);

            if (_blockType == StoredBlock)
            {
                _reader.AlignToByte();
                // The 16-bit field is XORed with a fixed constant to give the stored byte count,
                // and it is read only after byte alignment.
                _storedRemaining = _reader.ReadBits(16) ^ 50286;
                _tables = null;
                _endOfBlock = true;
            }
            else if (_blockType == FixedBlock)
            {
                _storedRemaining = 0;
                // Fixed blocks reuse the shared tables from Deflater.FixedTrees instead of reading
                // tables from the stream.
                _tables = Deflater.FixedTrees;
                _endOfBlock = false;
            }
            else if (_blockType == DynamicBlock)
            {
                GridCell[] literalPairs, distancePairs;
                ReadDynamicTables(_reader, out literalPairs, out distancePairs);
                _storedRemaining = 0;
                _tables = Deflater.BuildTreePair(literalPairs, distancePairs);
                _endOfBlock = false;
            }

            _blockEnd = _reader.bitPosition;
            return true;
        }

        private Int32 ReadBlockData(Byte[] buffer, Int32 offset, Int32 count)
        {
            var start = offset;

            if (_blockType == StoredBlock)
            {
                if (_storedRemaining > 0)
                {
                    // Copies at most what the caller asked for, so a large stored block is spread
                    // over several Read calls.
                    var length = Math.Min(count, _storedRemaining);
                    _reader.ReadBytes(buffer, offset, length);
                    _window.AppendBytes(buffer, offset, length);
                    _storedRemaining -= length;
                    count -= length;
                    offset += length;
                }
            }
            else if (!_endOfBlock)
            {
                // Finishes a match that was cut off by the previous call's buffer limit before
                // decoding any new symbol.
                if (_pendingLength > 0)
                    CopyMatch(buffer, ref offset, ref count);

                if (count > 0)
                {
                    do
                    {
                        var symbol = DecodeSymbol(_reader, _tables.Literals);
                        _endOfBlock = symbol == EndOfBlockSymbol;
                        if (_endOfBlock)
                            break;

                        if (symbol < EndOfBlockSymbol)
                        {
                            buffer[offset++] = (Byte)symbol;
                            _window.WriteByte((Byte)symbol);
                            count -= 1;
                            continue;
                        }

                        if (symbol <= MaxLengthSymbol)
                        {
                            var length = DecodeLength(_reader, symbol);
                            var distance = DecodeDistance(_reader, _tables.Distances);
                            // The distance must land inside the window; zero or any value above
                            // 32769 is rejected as corrupt.
                            if (distance <= 0 || distance > _window.windowSize)
                                throw new InvalidDataException("Invalid match distance in compressed data.");
                            _distance = distance;
                            _pendingLength = length;
                            // CopyMatch may copy only part of the match when count runs out; the
                            // rest stays in _pendingLength for the next call.
                            CopyMatch(buffer, ref offset, ref count);
                        }
                    } while (count > 0);
                }
            }

            _blockEnd = _reader.bitPosition;
            return offset - start;
        }

        /// <summary>
        /// Writes the pending match into the caller's buffer and the window at the same time. When
        /// the distance is shorter than the length, the fetched history is repeated. For example,
        /// with distance 2, length 5 and a window ending in "ab", history is "ab" and the loop
        /// writes "ab", "ab" and then "a", giving "ababa".
        /// </summary>
        private void CopyMatch(Byte[] buffer, ref Int32 offset, ref Int32 count)
        {
            var length = Math.Min(_pendingLength, count);
            // Taking at most distance bytes keeps the copy within bytes already in the window.
            var history = _window.CopyFromHistory(_distance, Math.Min(length, _distance));
            count = count - length;
            _pendingLength -= length;

            while (length > history.Length)
            {
                Array.Copy(history, 0, buffer, offset, history.Length);
                offset = offset + history.Length;
                length -= history.Length;
                _window.AppendBytes(history, 0, history.Length);
            }

            Array.Copy(history, 0, buffer, offset, length);
            offset = offset + length;
            _window.AppendBytes(history, 0, length);
        }

        /// <summary>
        /// Decompresses and discards up to count bytes in 1024-byte steps; it returns false if the
        /// stream ends first.
        /// </summary>
        public Boolean Skip(Int32 count)
        {
            var buffer = new Byte[1024];
            Int32 read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
                count -= read;
            return count <= 0;
        }

        /// <summary>
        /// Decompresses and discards everything left until the last block is drained.
        /// </summary>
        public void Flush()
        {
            var buffer = new Byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Walks the tree one bit at a time, taking One for a 1 bit and Zero for a 0 bit, until a
        /// leaf is reached; a missing child means the bit pattern has no code.
        /// </summary>
        private static Int32 DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.IsLeaf)
                node = reader.ReadBits(1) > 0 ? node.One : node.Zero;
            if (node == null)
                throw new InvalidDataException("Invalid Huffman code in compressed data.");
            return node.Symbol;
        }

        /// <summary>
        /// Deflater.GetLengthCode gives the base length and the number of extra bits for the
        /// symbol; the extra bits read from the stream are added to the base.
        /// </summary>
        private static Int32 DecodeLength(BitReader reader, Int32 symbol)
        {
            Int32 baseLength, extraBits;
            Deflater.GetLengthCode(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
                return baseLength + reader.ReadBits(extraBits);
            return baseLength;
        }

        private static Int32 DecodeDistance(BitReader reader, HuffmanNode tree)
        {
            var code = DecodeSymbol(reader, tree);
            // The code is checked against both table lengths before indexing, so an out-of-range
            // distance symbol throws InvalidDataException instead of IndexOutOfRangeException.
            if (code < 0 || code >= Deflater.DistanceBase.Length || code >= Deflater.DistanceExtraBits.Length)
                throw new InvalidDataException("Invalid distance code in compressed data.");
            var baseDistance = Deflater.DistanceBase[code];
            var extraBits = Deflater.DistanceExtraBits[code];
            if (extraBits <= 0)
                return baseDistance;
            var extra = reader.ReadBits(extraBits);
            return baseDistance + extra;
        }

        private void ReadDynamicTables(BitReader reader, out GridCell[] literalPairs, out GridCell[] distancePairs)
        {
            // Header counts are stored minus a bias: 257 to 288 literal/length codes, 1 to 32
            // distance codes and 4 to 19 code-length codes.
            var literalCount = reader.ReadBits(5) + 257;
            var distanceCount = reader.ReadBits(5) + 1;
            var codeLengthCount = reader.ReadBits(4) + 4;
            var order = Deflater.CodeLengthOrder;
            var codeLengths = new Int32[19];

            // Code-length code lengths arrive 3 bits each, in the permuted order from
            // Deflater.CodeLengthOrder; entries not sent stay 0.
            for (var i = 0; i < codeLengthCount; i++)
                codeLengths[order[i]] = reader.ReadBits(3);

            var codeLengthTree = Deflater.BuildTree(Deflater.MakeHuffmanCodes(codeLengths));
            // Literal and distance lengths are decoded as one run, so a repeat code may cross from
            // the literal part into the distance part.
            var lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalPairs = new GridCell[literalCount];
            for (var i = 0; i < literalCount; i++)
                literalPairs[i].Y = lengths[i];
            Deflater.AssignCanonicalCodes(literalPairs);

            distancePairs = new GridCell[distanceCount];
            for (var i = 0; i < distanceCount; i++)
                distancePairs[i].Y = lengths[i + literalCount];
            Deflater.AssignCanonicalCodes(distancePairs);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths. 16 repeats the previous length 3 to 6 times. 17 and 18 skip
        /// 3 to 10 or 11 to 138 entries, which stay at the array's zero default. For example, 18
        /// with extra bits 0 skips 11 entries: i grows by 10 here, then by 1 from the loop.
        /// </summary>
        private static Int32[] ReadCodeLengths(BitReader reader, HuffmanNode tree, Int32 count)
        {
            var lengths = new Int32[count];

            for (var i = 0; i < count; i++)
            {
                var code = DecodeSymbol(reader, tree);
                if (code < 16)
                {
                    lengths[i] = code;
                }
                else if (code == 16)
                {
                    var repeat = reader.ReadBits(2) + 3;
                    // A repeat has no previous length at index 0 and may not write past the end of
                    // the array.
                    if (i == 0 || i + repeat > count)
                        throw new InvalidDataException("Invalid code length repeat in compressed data.");
                    for (var j = 0; j < repeat; j++)
                        lengths[i + j] = lengths[i - 1];
                    i += repeat - 1;
                }
                else if (code == 17)
                {
                    var repeat = reader.ReadBits(3) + 3;
                    i += repeat - 1;
                }
                else if (code == 18)
                {
                    var repeat = reader.ReadBits(7) + 11;
                    i += repeat - 1;
                }
            }

            return lengths;
        }

        internal static Int32 MapSymbol(Int32 symbol)
        {
            // Returns -1 for any symbol not listed; nothing else in this class calls it.
            switch (symbol)
            {
                case 61:
                    return 3;
                case 62:
                    return 12;
                case 63:
                    return 2;
                case 65:
                    return 11;
                case 66:
                    return 1;
                case 67:
                    return 0;
                case 68:
                    return 14;
                case 70:
                    return 4;
                case 71:
                    return 17;
                default:
                    return -1;
            }
        }
    }

    private sealed class BitReader
    {
        /// <summary>
        /// Holds fetched bits; bits _bitsBegin up to _bitsEnd are still unread, with the lowest bit
        /// next.
        /// </summary>
        private UInt32 _buffer;
        private Int32 _bitsBegin;
        private Int32 _bitsEnd;
        private readonly Stream _stream;

        internal Int64 bitPosition;

        internal BitReader(Stream stream)
        {
            _stream = stream;
        }

        /// <summary>
        /// Fetches whole bytes until enough bits are buffered. For example, with 3 bits buffered
        /// and 10 requested, i starts at 7, one byte is fetched, and 11 bits are then available. If
        /// the stream has ended, ReadByte returns -1, and the checked cast throws
        /// OverflowException.
        /// </summary>
        internal Int32 ReadBits(Int32 numBits)
        {
            // bitPosition advances by the bits requested, before they are fetched.
            bitPosition += numBits;

            for (var i = numBits - (_bitsEnd - _bitsBegin); i > 0; i -= 8)
            {
                _buffer |= checked((UInt32)_stream.ReadByte()) << _bitsEnd;
                _bitsEnd += 8;
            }

            var value = (Int32)(_buffer >> _bitsBegin) & ((1 << numBits) - 1);
            _bitsBegin += numBits;

            // When every buffered bit has been used, the buffer is reset, so the next read starts
            // fresh at bit 0.
            if (_bitsEnd == _bitsBegin)
            {
                _bitsEnd = _bitsBegin = 0;
                _buffer = 0;
                return value;
            }

            // Shifts consumed bits out once a whole byte is used, which keeps the unread bits at
            // the low end of the 32-bit buffer.
            if (_bitsBegin >= 8)
            {
                _buffer >>= _bitsBegin;
                _bitsEnd -= _bitsBegin;
                _bitsBegin = 0;
            }

            return value;
        }

        /// <summary>
        /// Fewer than 8 unread bits can remain, all from the partly read byte; they are dropped and
        /// counted in bitPosition so the next read starts on a byte boundary.
        /// </summary>
        internal void AlignToByte()
        {
            if (_bitsEnd != _bitsBegin)
                bitPosition += _bitsEnd - _bitsBegin;

            _bitsEnd = _bitsBegin = 0;
            _buffer = 0;
        }

        /// <summary>
        /// Reads straight from the stream and bypasses the bit buffer, so it gives correct bytes
        /// only after AlignToByte. If the stream ends early it stops, and bitPosition counts only
        /// the bytes read.
        /// </summary>
        internal void ReadBytes(Byte[] buffer, Int32 offset, Int32 length)
        {
            var read = 0;
            int chunk;
            while (read < length && (chunk = _stream.Read(buffer, offset + read, length - read)) > 0)
            {
                read += chunk;
            }
            bitPosition += read << 3;
        }
    }

    private sealed class OutputWindow
    {
        private readonly Byte[] _buffer;
        /// <summary>
        /// Index of the next byte to write; it wraps to 0 at windowSize.
        /// </summary>
        private Int32 _position;

        internal Int32 windowSize;
        internal Int64 totalWritten;

        internal OutputWindow(Int32 size)
        {
            windowSize = size;
            _buffer = new Byte[size];
        }

        internal void WriteByte(Byte value)
        {
            _buffer[_position++] = value;
            if (_position >= windowSize)
                _position = 0;
            totalWritten++;
        }

        /// <summary>
        /// When count reaches windowSize, only the last windowSize bytes are kept. Otherwise the
        /// write is split at the end. For example, with windowSize 10, _position 8 and count 5, 2
        /// bytes go to 8..9 and 3 to 0..2, and _position becomes 3.
        /// </summary>
        internal void AppendBytes(Byte[] data, Int32 offset, Int32 count)
        {
            totalWritten += count;

            if (count >= windowSize)
            {
                Array.Copy(data, offset + count - windowSize, _buffer, 0, windowSize);
                _position = 0;
                return;
            }

            if (_position + count > windowSize)
            {
                var first = windowSize - _position;
                var second = _position + count - windowSize;
                Array.Copy(data, offset, _buffer, _position, first);
                Array.Copy(data, offset + first, _buffer, 0, second);
                _position = second;
                return;
            }

            Array.Copy(data, offset, _buffer, _position, count);
            _position += count;
            if (_position == windowSize)
                _position = 0;
        }

        /// <summary>
        /// Returns a new array of length bytes starting distance bytes back from _position. When
        /// that start is before index 0 it wraps to the end. For example, with windowSize 10,
        /// _position 3, distance 5 and length 4, wrapped is 2, so bytes 8..9 and then 0..1 are
        /// copied.
        /// </summary>
        internal Byte[] CopyFromHistory(Int32 distance, Int32 length)
        {
            var result = new Byte[length];

            if (_position >= distance)
            {
                Array.Copy(_buffer, _position - distance, result, 0, length);
                return result;
            }

            var wrapped = distance - _position;
            if (wrapped < length)
            {
                Array.Copy(_buffer, windowSize - wrapped, result, 0, wrapped);
                Array.Copy(_buffer, 0, result, wrapped, length - wrapped);
            }
            else
            {
                Array.Copy(_buffer, windowSize - wrapped, result, 0, length);
            }

            return result;
        }
    }
}
