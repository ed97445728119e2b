using System;
using System.Linq;
using System.Security.Cryptography;
using Xunit;

namespace SrcTutor.Tests.Common
{
    public class CipherTests
    {
        [Theory]
        [InlineData(128, 0)]
        [InlineData(128, 15)]
        [InlineData(192, 16)]
        [InlineData(256, 33)]
        [InlineData(256, 1000)]
        public void ManagedAesDecryptorDecryptsDotNetAes(int keySize, int length)
        {
            var plain = Enumerable.Range(0, length).Select(i => (byte)(i * 7 + 3)).ToArray();
            byte[] key, iv, cipher;
            using (var aes = Aes.Create())
            {
                aes.KeySize = keySize;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.GenerateKey();
                aes.GenerateIV();
                key = aes.Key;
                iv = aes.IV;
                using (var encryptor = aes.CreateEncryptor())
                    cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            }

            using (var managed = new ManagedAesDecryptor())
            using (var decryptor = managed.CreateDecryptor(key, iv))
            {
                // in zwei Teilen, wie ein CryptoStream es tut
                var half = cipher.Length / 32 * 16;
                var output = new byte[cipher.Length];
                var written = decryptor.TransformBlock(cipher, 0, half, output, 0);
                var rest = decryptor.TransformFinalBlock(cipher, half, cipher.Length - half);
                Assert.Equal(plain, output.Take(written).Concat(rest).ToArray());
            }
        }

        [Fact]
        public void ManagedAesDecryptorRejectsWrongPadding()
        {
            var key = new byte[16];
            var iv = new byte[16];
            using (var managed = new ManagedAesDecryptor())
            using (var decryptor = managed.CreateDecryptor(key, iv))
                Assert.ThrowsAny<CryptographicException>(() => decryptor.TransformFinalBlock(new byte[16], 0, 16));
        }

        [Fact]
        public void XorCipherRoundTrips()
        {
            var plain = System.Text.Encoding.UTF8.GetBytes("Mayday Mayday Mayday, hier ist die Seeadler");
            using (var cipher = new XorCipher())
            {
                cipher.GenerateKey();
                cipher.GenerateIV();
                var encrypted = cipher.CreateEncryptor(cipher.Key, cipher.IV).TransformFinalBlock(plain, 0, plain.Length);
                var decrypted = cipher.CreateDecryptor(cipher.Key, cipher.IV).TransformFinalBlock(encrypted, 0, encrypted.Length);

                Assert.NotEqual(plain, encrypted);
                Assert.Equal(plain, decrypted);
            }
        }
    }
}
