/*
 * XORs each byte with a key byte selected through the IV, so running the same transform twice with
 * the same key and IV restores the input. The object is both the algorithm and its own transform:
 * CreateEncryptor and CreateDecryptor load the key and IV into its state and return this, so every
 * transform shares that state.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

internal sealed class XorCipher : SymmetricAlgorithm, ICryptoTransform, IDisposable
{
    public XorCipher()
    {
        m_rndEncryptInit = RandomNumberGenerator.Create();
        LegalKeySizesValue = new[] { new KeySizes(128, 128, 0) };
        KeySize = 128;
        LegalBlockSizesValue = new[] { new KeySizes(128, 128, 0) };
        BlockSize = 128;
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        // The Key getter returns a copy. rgbKey's bytes overwrite it from index 0, and the setter
        // stores the result after checking it against the single legal 128-bit size.
        byte[] key = Key;
        rgbKey.CopyTo(key, 0);
        Key = key;
        byte[] iv = IV;
        rgbIV.CopyTo(iv, 0);
        IV = iv;
        return this;
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        byte[] key = Key;
        rgbKey.CopyTo(key, 0);
        Key = key;
        byte[] iv = IV;
        rgbIV.CopyTo(iv, 0);
        IV = iv;
        return this;
    }

    public override void GenerateIV()
    {
        byte[] newIV = new byte[16];
        m_rndEncryptInit.GetBytes(newIV);
        IV = newIV;
    }

    public override void GenerateKey()
    {
        byte[] newKey = new byte[16];
        m_rndEncryptInit.GetBytes(newKey);
        Key = newKey;
    }

    public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
        // The IV byte at position i mod the IV length indexes the key modulo its length. For
        // example, IV[3] = 37 with a 16-byte key XORs byte 3 with Key[5]. The position restarts at
        // 0 on every call.
        int keyLength = Key.Length;
        int ivLength = IV.Length;
        for (int i = 0; i < inputCount; i++)
        {
            int keyIndex = IV[i % ivLength];
            outputBuffer[i + outputOffset] = (byte)(inputBuffer[i + inputOffset] ^ Key[keyIndex % keyLength]);
        }
        return inputCount;
    }

    public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
    {
        byte[] lastBlock = new byte[inputCount];
        TransformBlock(inputBuffer, inputOffset, inputCount, lastBlock, 0);
        return lastBlock;
    }

    /// <summary>
    /// Reusable because no state carries over between calls.
    /// </summary>
    public bool CanReuseTransform => true;

    public bool CanTransformMultipleBlocks => true;

    public int InputBlockSize => 16;

    public int OutputBlockSize => 16;

    private RandomNumberGenerator m_rndEncryptInit;
}
