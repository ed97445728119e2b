#pragma warning disable xUnit1026 // each theory uses the part of the variant row its block type needs
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace SrcTutor.Tests.Codecs
{
    public class InflaterTests
    {
        // inflater, entry point, block type width, stored code, fixed code, stored length mask
        public static IEnumerable<object[]> Variants => new[]
        {
            new object[] { "DeflateStreams", "CopyStream", 3, 4, 6, 0x65FA },
            new object[] { "DeflateStreamUtil", "CopyStream", 4, 9, 8, 12733 },
            new object[] { "DeflateDecompressor", "Decompress", 4, 7, 11, 50286 },
            new object[] { "SprechfunkAudioControls.Alvas.Inflater", "Decompress", 3, 4, 5, 4364 },
            new object[] { "M423.Inflater", "Decompress", 3, 6, 2, 53895 },
            new object[] { "M330.Inflater", "Inflate", 4, 11, 7, 0x6D98 },
            new object[] { "InflateHelper", "CopyStream", 4, 7, 9, 62709 },
            new object[] { "InflateUtil", "Inflate", 3, 6, 4, 56864 },
        };

        internal static byte[] Inflate(string inflater, string entry, byte[] input)
        {
            var output = new MemoryStream();
            SrcTutorTypes.Call(SrcTutorTypes.Get(inflater), null, entry, new MemoryStream(input), output);
            return output.ToArray();
        }

        [Theory, MemberData(nameof(Variants))]
        public void StoredBlockComesBackAsIs(string inflater, string entry, int typeBits, int stored, int fixedCode, int mask)
        {
            byte[] data = Encoding.ASCII.GetBytes("Mayday Mayday Mayday");
            int length = data.Length ^ mask;
            byte[] input = new BitWriter().Bits(1, 1).Bits(stored, typeBits)
                .Raw((byte)length, (byte)(length >> 8)).Raw(data).ToArray();

            Assert.Equal(data, Inflate(inflater, entry, input));
        }

        [Theory, MemberData(nameof(Variants))]
        public void FixedHuffmanBlockDecodesLiteralsAndMatches(string inflater, string entry, int typeBits, int stored, int fixedCode, int mask)
        {
            // "abc", then length 6 (symbol 260) at distance 3 (distance code 2), a 9-bit literal 0xE9, end of block
            byte[] input = new BitWriter().Bits(1, 1).Bits(fixedCode, typeBits)
                .Fixed('a').Fixed('b').Fixed('c').Fixed(260).Code(2, 5).Fixed(0xE9).Fixed(256).ToArray();

            byte[] expected = Encoding.ASCII.GetBytes("abcabcabc_");
            expected[9] = 0xE9;
            Assert.Equal(expected, Inflate(inflater, entry, input));
        }

        [Theory, MemberData(nameof(Variants))]
        public void StoredBlockFollowsNonFinalFixedBlock(string inflater, string entry, int typeBits, int stored, int fixedCode, int mask)
        {
            int length = 2 ^ mask;
            byte[] input = new BitWriter().Bits(0, 1).Bits(fixedCode, typeBits).Fixed('O').Fixed(256)
                .Bits(1, 1).Bits(stored, typeBits).Raw((byte)length, (byte)(length >> 8)).Raw((byte)'K', (byte)'!').ToArray();

            Assert.Equal(Encoding.ASCII.GetBytes("OK!"), Inflate(inflater, entry, input));
        }
    }
}
