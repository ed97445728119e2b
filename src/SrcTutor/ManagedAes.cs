/*
 * Provides AES decryption in CBC mode as a SymmetricAlgorithm, building its S-box, inverse S-box,
 * round constants and GF(2^8) multiplication tables once at type initialization. CreateDecryptor
 * checks its arguments and passes the key, IV and padding mode to a nested CbcDecryptor. That
 * decryptor expands the key into round keys and decrypts 16-byte blocks, XORing each with a
 * register that starts as the IV and then holds the previous ciphertext block. CreateEncryptor
 * always throws. When padding is stripped, the last block of each TransformBlock call is held back
 * so that TransformFinalBlock can remove the padding.
 */
using System;
using System.Security.Cryptography;

internal sealed class ManagedAes : SymmetricAlgorithm
{
    /// <summary>
    /// Static initializers run in textual order, so SBox must stay above InvSBox, which is built
    /// from it.
    /// </summary>
    private static readonly byte[] SBox = CreateSBox();
    private static readonly byte[] InvSBox = CreateInvSBox(SBox);
    private static readonly byte[] Rcon = CreateRcon();
    /// <summary>
    /// These are the coefficients 9, 11, 13 and 14 used by InvMixColumns, looked up per byte
    /// instead of multiplied each time.
    /// </summary>
    private static readonly byte[] Mul9 = CreateMulTable(9);
    private static readonly byte[] Mul11 = CreateMulTable(11);
    private static readonly byte[] Mul13 = CreateMulTable(13);
    private static readonly byte[] Mul14 = CreateMulTable(14);

    public ManagedAes() {
        // From 128 to 256 in steps of 64, so 128, 192 and 256-bit keys are accepted.
        LegalKeySizesValue = new KeySizes[] { new KeySizes(128, 256, 64) };
        LegalBlockSizesValue = new KeySizes[] { new KeySizes(128, 128, 0) };
        FeedbackSizeValue = 128;
        BlockSizeValue = 128;
        ModeValue = CipherMode.CBC;
        KeySizeValue = 256;
        PaddingValue = PaddingMode.PKCS7;
    }

    public override ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV) {
        if (rgbKey == null) throw new ArgumentNullException("key");
        if (rgbIV == null) throw new ArgumentNullException("iv");
        if (ModeValue != CipherMode.CBC) throw new CryptographicException("Only CBC mode is supported.");
        return new CbcDecryptor(rgbKey, rgbIV, PaddingValue);
    }

    public override ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV) {
        throw new NotSupportedException("ManagedAes decrypts only.");
    }

    public override void GenerateIV() {
        // Always 16 bytes, the only block size allowed.
        IVValue = RandomBytes(16);
    }

    public override void GenerateKey() {
        KeyValue = RandomBytes(KeySizeValue / 8);
    }

    private static byte[] RandomBytes(int length) {
        byte[] bytes = new byte[length];
        using (RandomNumberGenerator generator = RandomNumberGenerator.Create()) {
            generator.GetBytes(bytes);
        }
        return bytes;
    }

    private static byte[] CreateInvSBox(byte[] box) {
        byte[] inverse = new byte[256];
        // This only works because SBox is a permutation of 0..255, so every slot of the inverse is
        // written exactly once.
        for (int i = 0; i < 256; i++) inverse[box[i]] = (byte)i;
        return inverse;
    }

    private static byte[] CreateSBox() {
        byte[] box = new byte[256];
        for (int i = 0; i < 256; i++) {
            // Zero has no multiplicative inverse, so it maps to 0; the affine step then gives
            // box[0] = 0x63.
            int b = i == 0 ? 0 : Inverse((byte)i);
            int x = b;
            // XORs b with its four left rotations within 8 bits. Bits pushed above bit 7 are
            // dropped by the byte cast below.
            x ^= (b << 1) | (b >> 7);
            x ^= (b << 2) | (b >> 6);
            x ^= (b << 3) | (b >> 5);
            x ^= (b << 4) | (b >> 4);
            box[i] = (byte)(x ^ 0x63);
        }
        return box;
    }

    /// <summary>
    /// A brute-force search over all 255 nonzero candidates, which is acceptable because it runs
    /// only while the table is built.
    /// </summary>
    private static byte Inverse(byte value) {
        if (value == 0) return 0;
        for (int i = 1; i < 256; i++) {
            if (Mul((byte)i, value) == 1) return (byte)i;
        }
        return 0;
    }

    private static byte[] CreateRcon() {
        // Ten constants are enough for the largest schedule, which uses index/words - 1 up to 9.
        // Doubling runs 1, 2, 4 ... 0x80, then wraps to 0x1b and 0x36.
        byte[] value = new byte[10];
        byte item = 1;
        for (int i = 0; i < value.Length; i++) {
            value[i] = item;
            item = Mul(item, 2);
        }
        return value;
    }

    private static byte[] CreateMulTable(byte factor) {
        byte[] table = new byte[256];
        for (int i = 0; i < 256; i++) table[i] = Mul((byte)i, factor);
        return table;
    }

    /// <summary>
    /// Shift-and-add multiplication in GF(2^8). When a shift carries out of bit 7, the result is
    /// reduced by XOR with 0x1b. For example, Mul(0x80, 2) shifts 0x80 to 0x00, reduces it to 0x1b,
    /// and returns 0x1b.
    /// </summary>
    private static byte Mul(byte left, byte right) {
        int result = 0;
        int temp = left;
        int b = right;
        while (b != 0) {
            if ((b & 1) != 0) result ^= temp;
            bool high = (temp & 0x80) != 0;
            temp = (temp << 1) & 0xff;
            if (high) temp ^= 0x1b;
            b >>= 1;
        }
        return (byte)result;
    }

    private sealed class CbcDecryptor : ICryptoTransform {
        /// <summary>
        /// Holds 16 * (Rounds + 1) bytes, with round r's key at offset r * 16.
        /// </summary>
        private readonly byte[] RoundKeys;
        private readonly int Rounds;
        private readonly PaddingMode Padding;
        /// <summary>
        /// Holds the ciphertext of the previous block, or the IV before the first one, and is XORed
        /// into each decrypted block.
        /// </summary>
        private readonly byte[] Register = new byte[16];
        private readonly byte[] Current = new byte[16];
        private readonly byte[] Next = new byte[16];
        /// <summary>
        /// Holds the ciphertext block withheld by TransformBlock while LastBlockPending is true.
        /// </summary>
        private readonly byte[] Last = new byte[16];
        private bool LastBlockPending;
        public CbcDecryptor(byte[] key, byte[] iv, PaddingMode padding) {
            if (key.Length != 16 && key.Length != 24 && key.Length != 32) {
                throw new CryptographicException("Invalid key size.");
            }
            if (iv.Length != 16) {
                throw new CryptographicException("Invalid initialization vector size.");
            }
            Padding = padding;
            // Gives 10, 12 or 14 rounds for 16, 24 or 32-byte keys, for example 32 / 4 + 6 = 14.
            Rounds = key.Length / 4 + 6;
            RoundKeys = ExpandKey(key, Rounds);
            Buffer.BlockCopy(iv, 0, Register, 0, 16);
        }

        public bool CanReuseTransform { get { return false; } }
        public bool CanTransformMultipleBlocks { get { return true; } }
        public int InputBlockSize { get { return 16; } }
        public int OutputBlockSize { get { return 16; } }

        public void Dispose() {
            Array.Clear(RoundKeys, 0, RoundKeys.Length);
            Array.Clear(Register, 0, Register.Length);
        }

        public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset) {
            // When padding is stripped, the last block of each call is withheld because only
            // TransformFinalBlock can tell whether it is the final, padded one. With 48 bytes in
            // and nothing pending, 32 bytes come out and 16 are kept.
            if (inputCount % 16 != 0) throw new CryptographicException("Input length is not a whole number of blocks.");
            if (inputCount == 0) return 0;
            if (!UsesPadding) return DecryptBlocks(inputBuffer, inputOffset, inputCount, outputBuffer, outputOffset);
            int outputCount = 0;
            // The held block must be decrypted before the new ones because Register chains
            // ciphertext strictly in order.
            if (LastBlockPending) outputCount += DecryptBlocks(Last, 0, 16, outputBuffer, outputOffset);
            outputCount += DecryptBlocks(inputBuffer, inputOffset, inputCount - 16, outputBuffer, outputOffset + outputCount);
            Buffer.BlockCopy(inputBuffer, inputOffset + inputCount - 16, Last, 0, 16);
            LastBlockPending = true;
            return outputCount;
        }

        public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount) {
            // For example, one held block plus 16 final bytes gives a 32-byte output before the
            // padding is stripped.
            int buffered = UsesPadding && LastBlockPending ? 16 : 0;
            int outputSize = buffered + inputCount;
            if (outputSize == 0) return new byte[0];
            byte[] output = new byte[outputSize];
            int written = 0;
            if (buffered != 0) {
                written += DecryptBlocks(Last, 0, 16, output, 0);
                LastBlockPending = false;
            }
            if (inputCount != 0) DecryptBlocks(inputBuffer, inputOffset, inputCount, output, written);
            if (!UsesPadding) return output;
            // The last plaintext byte gives the pad length. If it is 4 in a 32-byte output, 28
            // bytes are returned.
            int padding = output[output.Length - 1];
            if (padding <= 0 || padding > 16 || padding > output.Length) {
                throw new CryptographicException("Invalid padding.");
            }
            byte[] result = new byte[output.Length - padding];
            Buffer.BlockCopy(output, 0, result, 0, result.Length);
            return result;
        }

        /// <summary>
        /// None and Zeros both return the decrypted bytes unchanged, so zero padding is left in the
        /// output.
        /// </summary>
        private bool UsesPadding { get { return Padding != PaddingMode.None && Padding != PaddingMode.Zeros; } }

        private int DecryptBlocks(byte[] input, int inputOffset, int count, byte[] output, int outputOffset) {
            if (count % 16 != 0) throw new CryptographicException("Input length is not a whole number of blocks.");
            int produced = 0;
            for (int offset = 0; offset < count; offset += 16) {
                // The ciphertext is copied to Current before Next is decrypted in place. This
                // keeps it for Register even when output overlaps input.
                Buffer.BlockCopy(input, inputOffset + offset, Current, 0, 16);
                Buffer.BlockCopy(Current, 0, Next, 0, 16);
                InvCipher(Next);
                for (int i = 0; i < 16; i++) output[outputOffset + produced + i] = (byte)(Next[i] ^ Register[i]);
                Buffer.BlockCopy(Current, 0, Register, 0, 16);
                produced += 16;
            }
            return produced;
        }

        /// <summary>
        /// Builds the AES key schedule one 4-byte word at a time. For a 16-byte key, words = 4 and
        /// totalWords = 44, giving 176 bytes.
        /// </summary>
        private static byte[] ExpandKey(byte[] key, int rounds) {
            int words = key.Length / 4;
            int totalWords = 4 * (rounds + 1);
            byte[] expanded = new byte[totalWords * 4];
            Buffer.BlockCopy(key, 0, expanded, 0, key.Length);
            byte[] temp = new byte[4];
            for (int index = words; index < totalWords; index++) {
                Buffer.BlockCopy(expanded, (index - 1) * 4, temp, 0, 4);
                // At each multiple of the key length in words, the previous word is rotated left
                // one byte, substituted, and XORed with the next round constant.
                if (index % words == 0) {
                    byte head = temp[0];
                    temp[0] = SBox[temp[1]];
                    temp[1] = SBox[temp[2]];
                    temp[2] = SBox[temp[3]];
                    temp[3] = SBox[head];
                    temp[0] ^= Rcon[index / words - 1];
                } else if (words > 6 && index % words == 4) {
                    for (int i = 0; i < 4; i++) temp[i] = SBox[temp[i]];
                }
                for (int i = 0; i < 4; i++) expanded[index * 4 + i] = (byte)(expanded[(index - words) * 4 + i] ^ temp[i]);
            }
            return expanded;
        }

        /// <summary>
        /// Applies the round keys from last to first. Inside each round, AddRoundKey comes before
        /// InvMixColumns, and the final round has no InvMixColumns.
        /// </summary>
        private void InvCipher(byte[] state) {
            AddRoundKey(state, Rounds);
            for (int round = Rounds - 1; round >= 1; round--) {
                InvShiftRows(state);
                InvSubBytes(state);
                AddRoundKey(state, round);
                InvMixColumns(state);
            }
            InvShiftRows(state);
            InvSubBytes(state);
            AddRoundKey(state, 0);
        }

        private void AddRoundKey(byte[] state, int round) {
            int offset = round * 16;
            for (int i = 0; i < 16; i++) state[i] ^= RoundKeys[offset + i];
        }

        private static void InvSubBytes(byte[] state) {
            for (int i = 0; i < 16; i++) state[i] = InvSBox[state[i]];
        }

        /// <summary>
        /// The state is stored by column, with byte r + 4c at row r and column c. Row 1 rotates
        /// right by one, row 2 by two (two swaps) and row 3 by three.
        /// </summary>
        private static void InvShiftRows(byte[] state) {
            byte temp = state[13];
            state[13] = state[9];
            state[9] = state[5];
            state[5] = state[1];
            state[1] = temp;
            temp = state[2];
            state[2] = state[10];
            state[10] = temp;
            temp = state[6];
            state[6] = state[14];
            state[14] = temp;
            temp = state[3];
            state[3] = state[7];
            state[7] = state[11];
            state[11] = state[15];
            state[15] = temp;
        }

        private static void InvMixColumns(byte[] state) {
            for (int column = 0; column < 4; column++) {
                int offset = column * 4;
                byte a0 = state[offset];
                byte a1 = state[offset + 1];
                byte a2 = state[offset + 2];
                byte a3 = state[offset + 3];
                // Multiplies each column by the inverse mix matrix, whose rows are rotations of
                // 14, 11, 13, 9.
                state[offset] = (byte)(Mul14[a0] ^ Mul11[a1] ^ Mul13[a2] ^ Mul9[a3]);
                state[offset + 1] = (byte)(Mul9[a0] ^ Mul14[a1] ^ Mul11[a2] ^ Mul13[a3]);
                state[offset + 2] = (byte)(Mul13[a0] ^ Mul9[a1] ^ Mul14[a2] ^ Mul11[a3]);
                state[offset + 3] = (byte)(Mul11[a0] ^ Mul13[a1] ^ Mul9[a2] ^ Mul14[a3]);
            }
        }
    }
}
