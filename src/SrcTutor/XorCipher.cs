/*
 * Serves as both the algorithm and its own transform. Each input byte is XORed with a key byte
 * whose index is taken from the IV byte at the same position, so one operation serves both
 * directions.
 */
using System;
using System.Security.Cryptography;

internal sealed class XorCipher : SymmetricAlgorithm, ICryptoTransform
{
    /// <summary>
    /// Kept for the object's lifetime and used by GenerateIV and GenerateKey.
    /// </summary>
    private readonly RandomNumberGenerator Generator;

    public XorCipher() {
        Generator = RandomNumberGenerator.Create();
        LegalKeySizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
        KeySize = 128;
        LegalBlockSizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
        BlockSize = 128;
    }

    public override ICryptoTransform CreateEncryptor(byte[] key, byte[] iv) {
        // The base Key getter returns a copy, creating a key first if none is set. A shorter key
        // overwrites only its leading bytes, and a key longer than 16 bytes makes CopyTo throw.
        byte[] keyValue = Key;
        key.CopyTo(keyValue, 0);
        KeyValue = keyValue;
        byte[] ivValue = IV;
        iv.CopyTo(ivValue, 0);
        IVValue = ivValue;
        return this;
    }

    public override ICryptoTransform CreateDecryptor(byte[] key, byte[] iv) {
        byte[] keyValue = Key;
        key.CopyTo(keyValue, 0);
        KeyValue = keyValue;
        byte[] ivValue = IV;
        iv.CopyTo(ivValue, 0);
        IVValue = ivValue;
        return this;
    }

    public override void GenerateIV() {
        byte[] bytes = new byte[16];
        Generator.GetBytes(bytes);
        IV = bytes;
    }

    public override void GenerateKey() {
        byte[] bytes = new byte[16];
        Generator.GetBytes(bytes);
        Key = bytes;
    }

    public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
        int keyLength = Key.Length;
        int ivLength = IV.Length;
        for (int index = 0; index < inputCount; ++index) {
            // The IV repeats every 16 bytes. For example, if IV[0] is 0x21 and the key is 16
            // bytes, index 33 % 16 = 1, so byte 0 is XORed with Key[1].
            int keyIndex = IV[index % ivLength];
            outputBuffer[index + outputOffset] = (byte)(inputBuffer[index + inputOffset] ^ Key[keyIndex % keyLength]);
        }
        // Any length is accepted here, not only whole blocks.
        return inputCount;
    }

    public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount) {
        byte[] outputBuffer = new byte[inputCount];
        TransformBlock(inputBuffer, inputOffset, inputCount, outputBuffer, 0);
        return outputBuffer;
    }

    public bool CanReuseTransform {
        // No state carries between calls, so the same transform can be reused.
        get { return true; }
    }

    public bool CanTransformMultipleBlocks {
        get { return true; }
    }

    public int InputBlockSize {
        get { return 16; }
    }

    public int OutputBlockSize {
        get { return 16; }
    }
}
