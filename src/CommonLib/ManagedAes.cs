/*
 * Decrypts AES ciphertext in CBC mode in managed code. The outer SymmetricAlgorithm holds the
 * settings and builds shared lookup tables once: the S-box, its inverse, the round constants and
 * GF(2^8) multiplication tables. CreateDecryptor passes the key, IV and padding mode to the nested
 * AesDecryptor. That transform expands the key into round keys, runs the inverse cipher on each
 * 16-byte block and XORs the result with the previous ciphertext block, starting from the IV. When
 * padding is on, it holds back the last block of each TransformBlock call so that
 * TransformFinalBlock can strip the padding.
 */
using System;
using System.Security.Cryptography;

/// <summary>
///     A managed C# implementation of AES (Advanced Encryption Standard).
/// </summary>
/// <remarks>
///     <para>
///         This version only supports CBC (Cipher Block Chaining) mode.
///     </para>
/// </remarks>
internal sealed class ManagedAesDecryptor : SymmetricAlgorithm
{
    /// <summary>
    /// Static initializers run in textual order, so SBox must stay above InvSBox, which is built
    /// from it; moved below, CreateInvSBox would receive null.
    /// </summary>
    private static readonly byte[] SBox = CreateSBox();
    private static readonly byte[] InvSBox = CreateInvSBox(SBox);
    /// <summary>
    /// Ten constants produced by repeated doubling in GF(2^8): 1, 2, 4, …, 128, then 27 and 54
    /// after reduction. This is enough for every key size, since ExpandKey reads at most index 9
    /// (128-bit keys).
    /// </summary>
    private static readonly byte[] Rcon = CreateRcon();
    /// <summary>
    /// Precomputed products by the inverse MixColumns coefficients, so that InvMixColumns only
    /// needs table lookups.
    /// </summary>
    private static readonly byte[] Mul9 = CreateMulTable(9);
    private static readonly byte[] Mul13 = CreateMulTable(13);
    private static readonly byte[] Mul11 = CreateMulTable(11);
    private static readonly byte[] Mul14 = CreateMulTable(14);

    /// <summary>
    ///     Initializes a new instance of the <see cref="ManagedAesDecryptor"/> class.
    /// </summary>
    public ManagedAesDecryptor()
    {
        // 128 to 256 bits in 64-bit steps allows 128, 192 and 256, the same sizes AesDecryptor
        // accepts in bytes.
        LegalKeySizesValue = new[] { new KeySizes(128, 256, 64) };
        LegalBlockSizesValue = new[] { new KeySizes(128, 128, 0) };
        KeySizeValue = 256;
        BlockSizeValue = 128;
        FeedbackSizeValue = 128;
        ModeValue = CipherMode.CBC;
        // Any padding mode is stored; AesDecryptor treats every mode except None and Zeros as
        // padded.
        PaddingValue = PaddingMode.PKCS7;
    }

    /// <inheritdoc />
    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
    {
        if (rgbKey == null)
            throw new ArgumentNullException("key");
        if (rgbIV == null)
            throw new ArgumentNullException("iv");

        // The mode is checked when the decryptor is created, so setting Mode to anything other
        // than CBC after construction makes this call throw.
        if (ModeValue != CipherMode.CBC)
            throw new CryptographicException("Only CBC mode is supported.");
        return new AesDecryptor(rgbKey, rgbIV, PaddingValue);
    }

    /// <inheritdoc />
    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
    {
        throw new NotSupportedException("ManagedAes decrypts only.");
    }

    /// <inheritdoc />
    public override void GenerateIV()
    {
        // 16 bytes matches the fixed 128-bit block size.
        IVValue = GenerateBytes(16);
    }

    /// <inheritdoc />
    public override void GenerateKey()
    {
        // KeySizeValue is in bits: the default 256 gives a 32-byte key.
        KeyValue = GenerateBytes(KeySizeValue / 8);
    }

    private static byte[] GenerateBytes(int count)
    {
        byte[] bytes = new byte[count];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(bytes);
        return bytes;
    }

    /// <summary>
    /// Inverts the permutation by writing each index i at position sbox[i]; this works because the
    /// S-box is a bijection over all 256 values.
    /// </summary>
    private static byte[] CreateInvSBox(byte[] sbox)
    {
        byte[] result = new byte[256];
        for (int i = 0; i < 256; ++i)
        {
            result[sbox[i]] = (byte)i;
        }
        return result;
    }

    /// <summary>
    /// Each entry is the multiplicative inverse of i, followed by an affine step: q XORed with its
    /// left rotations by 1 to 4 bits, then XORed with 99. For example, i = 0 gives q = 0, so the
    /// entry is 99.
    /// </summary>
    private static byte[] CreateSBox()
    {
        byte[] result = new byte[256];
        for (int i = 0; i < 256; ++i)
        {
            byte q = MulInv((byte)i);
            int subres = q;
            // The shifts run on int, so bits above bit 7 appear; they only affect high bits, which
            // the cast to byte in the assignment below discards.
            subres ^= q << 1 | q >> 7;
            subres ^= q << 2 | q >> 6;
            subres ^= q << 3 | q >> 5;
            subres ^= q << 4 | q >> 4;
            subres ^= 99;
            result[i] = (byte)subres;
        }
        return result;
    }

    /// <summary>
    /// Brute-force search over the 255 nonzero candidates for the q with val·q = 1. Zero has no
    /// inverse and maps to 0.
    /// </summary>
    private static byte MulInv(byte val)
    {
        if (val == 0)
            return 0;
        for (int q = 1; q < 256; ++q)
        {
            if (Mul(val, (byte)q) == 1)
                return (byte)q;
        }
        return 0;
    }

    private static byte[] CreateRcon()
    {
        byte[] rcon = new byte[10];
        byte val = 1;
        for (int i = 0; i < rcon.Length; ++i)
        {
            rcon[i] = val;
            val = Mul(val, 2);
        }
        return rcon;
    }

    private static byte[] CreateMulTable(byte multiplier)
    {
        byte[] mulTable = new byte[256];
        for (int i = 0; i < 256; ++i)
            mulTable[i] = Mul((byte)i, multiplier);
        return mulTable;
    }

    /// <summary>
    /// Shift-and-add multiplication in GF(2^8). For each set bit of right, the current value is
    /// XORed into the product; value is then doubled and reduced with XOR 27 when its top bit
    /// overflowed. Example: Mul(128, 2) skips bit 0, doubles 128 to 0^27 = 27, then adds it for bit
    /// 1, giving 27.
    /// </summary>
    private static byte Mul(byte left, byte right)
    {
        byte value = left;
        byte product = 0;
        while (right != 0)
        {
            if ((right & 1) != 0)
                product ^= value;
            bool flag = (value & 128) != 0;
            value <<= 1;
            if (flag)
                value ^= 27;
            right >>= 1;
        }
        return product;
    }

    private sealed class AesDecryptor : ICryptoTransform
    {
        private const int BlockSizeBytes = 16;

        public AesDecryptor(byte[] rgbKey, byte[] rgbIV, PaddingMode paddingMode)
        {
            // Key lengths of 16, 24 or 32 bytes give 4, 6 or 8 words and so 10, 12 or 14 rounds.
            if (rgbKey.Length != 128 / 8 && rgbKey.Length != 192 / 8 && rgbKey.Length != 256 / 8)
                throw new CryptographicException("Invalid key size.");
            if (rgbIV.Length != BlockSizeBytes)
                throw new CryptographicException("Invalid initialization vector size.");

            m_paddingMode = paddingMode;

            int keyWords = rgbKey.Length / 4;
            int numberOfRounds = keyWords + 6;
            m_numberOfRounds = (byte)numberOfRounds;
            // The schedule holds rounds+1 keys of 16 bytes each, for example 240 bytes for a
            // 32-byte key.
            m_roundKeys = ExpandKey(rgbKey, numberOfRounds);
            // The IV is copied, so the caller's array can change afterwards without affecting the
            // chaining.
            Buffer.BlockCopy(rgbIV, 0, m_previousBlock, 0, BlockSizeBytes);
        }

        /// <summary>
        /// Not reusable: the chaining block and any held-back block carry over from call to call.
        /// </summary>
        public bool CanReuseTransform => false;

        public bool CanTransformMultipleBlocks => true;

        public int InputBlockSize => BlockSizeBytes;

        public int OutputBlockSize => BlockSizeBytes;

        public void Dispose()
        {
            Array.Clear(m_roundKeys, 0, m_roundKeys.Length);
            Array.Clear(m_previousBlock, 0, m_previousBlock.Length);
        }

        public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            // Input must be whole 16-byte blocks. Zero bytes return 0 without touching the
            // chaining state.
            if (inputCount % BlockSizeBytes != 0)
                throw new CryptographicException("Input length is not a whole number of blocks.");
            if (inputCount == 0)
                return 0;

            if (!UsingPadding)
            {
                return TransformAes(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            }

            int bytesWritten = 0;
            // The block held back by the previous call is decrypted first. m_previousBlock still
            // holds the ciphertext that preceded it, so the chaining stays correct. Example: a
            // 48-byte call writes 32 bytes and holds 16; a following 32-byte call writes 16 + 16
            // and holds its last block.
            if (m_hasLeftoverBytes)
            {
                bytesWritten += TransformAes(m_leftoverBytes, 0, BlockSizeBytes, outputBuffer, outputOffset + bytesWritten);
            }

            // in padding modes, we must leave at least one block of data to remove padding if needed by TransformFinalBlock
            bytesWritten += TransformAes(inputBuffer, inputOffset, inputCount - BlockSizeBytes, outputBuffer, outputOffset + bytesWritten);
            Buffer.BlockCopy(inputBuffer, inputOffset + inputCount - BlockSizeBytes, m_leftoverBytes, 0, BlockSizeBytes);
            m_hasLeftoverBytes = true;

            return bytesWritten;
        }

        public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
        {
            // A held-back block exists only in padded mode, and it is decrypted ahead of the final
            // input.
            int blockSize = m_hasLeftoverBytes && UsingPadding ? BlockSizeBytes : 0;
            int resultSize = blockSize + inputCount;
            // With nothing held back and no input, an empty array is returned and no padding is
            // checked.
            if (resultSize == 0)
                return new byte[0];

            byte[] result = new byte[resultSize];
            int bytesTransformed = 0;

            if (blockSize != 0)
            {
                bytesTransformed += TransformAes(m_leftoverBytes, 0, BlockSizeBytes, result, 0);
                m_hasLeftoverBytes = false;
            }

            // TransformAes throws here if the final input is not whole blocks.
            if (inputCount != 0)
                TransformAes(inputBuffer, inputOffset, inputCount, result, bytesTransformed);

            if (UsingPadding)
            {
                // Only the last byte is read: it must be 1 to 16 and no larger than the result.
                // That many bytes are dropped, for example a value of 4 in a 32-byte result
                // returns 28 bytes.
                int paddingValue = result[result.Length - 1];
                if (paddingValue > BlockSizeBytes || paddingValue > result.Length || paddingValue <= 0)
                    throw new CryptographicException("Invalid padding.");
                byte[] unpaddedResult = new byte[result.Length - paddingValue];
                Buffer.BlockCopy(result, 0, unpaddedResult, 0, unpaddedResult.Length);
                return unpaddedResult;
            }

            return result;
        }

        /// <summary>
        /// Zeros counts as unpadded, so any zero fill stays in the output.
        /// </summary>
        private bool UsingPadding => m_paddingMode != PaddingMode.None && m_paddingMode != PaddingMode.Zeros;

        /// <summary>
        /// The ciphertext block is copied to m_inputBlock before any output is written. This lets
        /// outputBuffer be the same array as inputBuffer, because the chaining value still comes
        /// from the saved ciphertext.
        /// </summary>
        private int TransformAes(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
        {
            if (inputCount % BlockSizeBytes != 0)
                throw new CryptographicException("Input length is not a whole number of blocks.");

            int bytesWritten = 0;

            for (int offset = 0; offset < inputCount; offset += BlockSizeBytes)
            {
                // save this encrypted block for next round
                Buffer.BlockCopy(inputBuffer, inputOffset + offset, m_inputBlock, 0, BlockSizeBytes);

                // perform inverse cipher
                Buffer.BlockCopy(m_inputBlock, 0, m_aesBuffer, 0, BlockSizeBytes);
                InvCipher(m_aesBuffer);

                // xor output with previous block
                for (int index = 0; index < BlockSizeBytes; index++)
                    outputBuffer[outputOffset + bytesWritten + index] = (byte)(m_aesBuffer[index] ^ m_previousBlock[index]);

                // mark this encrypted block as "previous" for next round
                Buffer.BlockCopy(m_inputBlock, 0, m_previousBlock, 0, BlockSizeBytes);

                bytesWritten += BlockSizeBytes;
            }

            return bytesWritten;
        }

        /// <summary>
        /// Builds 4-byte words. The first keyCount words are the key itself, and each later word is
        /// the word keyCount positions back XOR temp, where temp is the previous word, transformed
        /// at some positions. A 128-bit key yields 44 words (176 bytes).
        /// </summary>
        private static byte[] ExpandKey(byte[] key, int numberOfRounds)
        {
            int keyCount = key.Length / 4;
            int words = 4 * (numberOfRounds + 1);

            byte[] w = new byte[words * 4];
            Buffer.BlockCopy(key, 0, w, 0, key.Length);

            byte[] temp = new byte[4];
            for (int i = keyCount; i < words; i++)
            {
                Buffer.BlockCopy(w, (i - 1) * 4, temp, 0, 4);
                if (i % keyCount == 0)
                {
                    // Rotates the word left by one byte and substitutes through the S-box in one
                    // pass, then adds the round constant to the first byte.
                    byte t = temp[0];
                    temp[0] = SBox[temp[1]];
                    temp[1] = SBox[temp[2]];
                    temp[2] = SBox[temp[3]];
                    temp[3] = SBox[t];
                    temp[0] ^= Rcon[i / keyCount - 1];
                }
                else if (keyCount > 6 && i % keyCount == 4)
                {
                    // Only 256-bit keys (keyCount 8) take this extra substitution, at words where
                    // i % 8 == 4.
                    for (int j = 0; j < 4; j++)
                        temp[j] = SBox[temp[j]];
                }

                for (int j = 0; j < 4; j++)
                    w[i * 4 + j] = (byte)(w[(i - keyCount) * 4 + j] ^ temp[j]);
            }

            return w;
        }

        /// <summary>
        /// Applies the round keys from last to first. The first and last AddRoundKey steps wrap the
        /// loop, and the final round omits InvMixColumns.
        /// </summary>
        private void InvCipher(byte[] blocks)
        {
            AddRoundKey(blocks, m_numberOfRounds);
            for (int round = m_numberOfRounds - 1; round >= 1; --round)
            {
                InvShiftRows(blocks);
                InvSubBytes(blocks);
                AddRoundKey(blocks, round);
                InvMixColumns(blocks);
            }

            InvShiftRows(blocks);
            InvSubBytes(blocks);
            AddRoundKey(blocks, 0);
        }

        private void AddRoundKey(byte[] blocks, int round)
        {
            // Round key r occupies bytes 16r to 16r+15 of the schedule.
            int indexOffset = round * BlockSizeBytes;

            for (int index = 0; index < BlockSizeBytes; index++)
                blocks[index] ^= m_roundKeys[indexOffset + index];
        }

        /// <summary>
        /// The state is column-major, so index = row + 4·column. Row 1 rotates right by one
        /// (blocks[5] takes the old blocks[1]), row 2 by two (pair swaps), and row 3 by three.
        /// </summary>
        private static void InvShiftRows(byte[] blocks)
        {
            byte swap = blocks[13];

            blocks[13] = blocks[9];
            blocks[9] = blocks[5];
            blocks[5] = blocks[1];
            blocks[1] = swap;

            swap = blocks[2];

            blocks[2] = blocks[10];
            blocks[10] = swap;

            swap = blocks[6];

            blocks[6] = blocks[14];
            blocks[14] = swap;

            swap = blocks[3];

            blocks[3] = blocks[7];
            blocks[7] = blocks[11];
            blocks[11] = blocks[15];
            blocks[15] = swap;
        }

        private static void InvSubBytes(byte[] blocks)
        {
            for (int index = 0; index < 16; ++index)
                blocks[index] = InvSBox[blocks[index]];
        }

        /// <summary>
        /// Each 4-byte column is multiplied by the coefficients 14, 11, 13, 9, rotated one place
        /// per output row, using the lookup tables.
        /// </summary>
        private static void InvMixColumns(byte[] blocks)
        {
            for (int offset = 0; offset < blocks.Length; offset += 4)
            {
                byte v0 = blocks[offset];
                byte v1 = blocks[offset + 1];
                byte v2 = blocks[offset + 2];
                byte v3 = blocks[offset + 3];

                blocks[offset + 0] = (byte)(Mul14[v0] ^ Mul11[v1] ^ Mul13[v2] ^ Mul9[v3]);
                blocks[offset + 1] = (byte)(Mul9[v0] ^ Mul14[v1] ^ Mul11[v2] ^ Mul13[v3]);
                blocks[offset + 2] = (byte)(Mul13[v0] ^ Mul9[v1] ^ Mul14[v2] ^ Mul11[v3]);
                blocks[offset + 3] = (byte)(Mul11[v0] ^ Mul13[v1] ^ Mul9[v2] ^ Mul14[v3]);
            }
        }

        private readonly PaddingMode m_paddingMode;
        private readonly byte[] m_roundKeys;
        private readonly int m_numberOfRounds;
        /// <summary>
        /// Holds the last ciphertext block consumed, starting as the IV; it is the XOR partner for
        /// the next block.
        /// </summary>
        private readonly byte[] m_previousBlock = new byte[16];
        private readonly byte[] m_inputBlock = new byte[16];
        /// <summary>
        /// Holds the block kept back for TransformFinalBlock; it is valid only while
        /// m_hasLeftoverBytes is true.
        /// </summary>
        private readonly byte[] m_leftoverBytes = new byte[16];
        /// <summary>
        /// Scratch buffer that InvCipher decrypts in place.
        /// </summary>
        private readonly byte[] m_aesBuffer = new byte[16];
        private bool m_hasLeftoverBytes;
    }
}
