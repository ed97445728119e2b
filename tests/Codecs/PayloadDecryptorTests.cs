using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace SrcTutor.Tests.Codecs
{
    public class PayloadDecryptorTests
    {
        // decryptor, entry point, block type width and fixed block code of the inflater it calls
        public static IEnumerable<object[]> Decryptors()
        {
            var decryptors = new[]
            {
                new object[] { "PayloadDecoder", "DecodePayload", 4, 11 },    // DeflateDecompressor
                new object[] { "PayloadDecryptor", "DecryptPayload", 3, 4 },  // InflateUtil
                new object[] { "PayloadCipher", "DecryptToStream", 4, 9 },    // InflateHelper
                new object[] { "StreamDecryptor", "DecryptStream", 4, 7 },    // M330.Inflater
                new object[] { "M330.EncryptedStreamReader", "DecryptStream", 4, 7 },
            };
            // flags: 3 = encrypted and deflated, 1 = deflated only
            return decryptors.SelectMany(d => new[] { d.Concat(new object[] { (byte)3 }).ToArray(), d.Concat(new object[] { (byte)1 }).ToArray() });
        }

        [Theory, MemberData(nameof(Decryptors))]
        public void PayloadComesBackAsOriginalBytes(string decryptor, string entry, int typeBits, int fixedCode, byte flags)
        {
            const string text = "Securite";
            var block = new BitWriter().Bits(1, 1).Bits(fixedCode, typeBits);
            foreach (char c in text)
                block.Fixed(c);
            byte[] body = block.Fixed(256).ToArray();

            byte[] key = Enumerable.Range(1, 16).Select(i => (byte)(i * 7)).ToArray();
            byte[] mask = Enumerable.Range(1, 16).Select(i => (byte)(i * 13 + 5)).ToArray();
            var header = new MemoryStream();
            using (var writer = new BinaryWriter(header))
            {
                writer.Write("payload");
                writer.Write(flags);
                writer.Write((byte)2);       // Aes
                writer.Write((byte)0);       // key offset < 64: key follows in the header
                writer.Write((byte)key.Length);
                writer.Write(new byte[key.Length]); // read and then overwritten by the key
                writer.Write(key);
            }
            byte[] headerBytes = header.ToArray();
            for (int i = 0; i < headerBytes.Length; i++)
                headerBytes[i] ^= mask[i % mask.Length];

            if ((flags & 2) != 0)
                using (var aes = Aes.Create())
                    body = aes.CreateEncryptor(key, mask).TransformFinalBlock(body, 0, body.Length);

            var payload = new MemoryStream();
            var payloadWriter = new BinaryWriter(payload);
            payloadWriter.Write((ushort)headerBytes.Length);
            payloadWriter.Write(headerBytes);
            payloadWriter.Write((byte)mask.Length);
            payloadWriter.Write(mask);
            payloadWriter.Write(body);
            payload.Position = 0;

            var result = (Stream)SrcTutorTypes.Call(SrcTutorTypes.Get(decryptor), null, entry, payload);
            Assert.Equal(text, new StreamReader(result, Encoding.ASCII).ReadToEnd());
        }
    }
}
