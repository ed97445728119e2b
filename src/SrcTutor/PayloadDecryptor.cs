using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

/// <summary>
/// Decrypts protected payload streams
/// </summary>
internal sealed class PayloadDecryptor
{
    /// <summary>
    /// Decrypt (and when requested decompress) a protected payload into a memory stream
    /// </summary>
    /// <param name="source">Source readable stream</param>
    /// <returns>Decrypted stream, positioned at its start</returns>
    public static Stream DecryptPayload(Stream source) {
        var reader = new BinaryReader(source);

        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);

        int maskLength = reader.ReadByte();
        byte[] mask = new byte[maskLength];
        reader.Read(mask, 0, mask.Length);

        for (int i = 0; i < headerLength; i++)
            header[i] = (byte)(header[i] ^ mask[i % maskLength]);

        byte flags = 0;
        SymmetricAlgorithm algorithm = null;
        using (var headerReader = new BinaryReader(new MemoryStream(header, false))) {
            headerReader.ReadString();
            flags = headerReader.ReadByte();
            byte algorithmId = headerReader.ReadByte();
            byte keyOffset = headerReader.ReadByte();
            int keyLength = headerReader.ReadByte();
            byte[] key = new byte[keyLength];
            headerReader.Read(key, 0, keyLength);
            if (keyOffset < 64) {
                headerReader.Read(key, 0, keyLength);
            } else {
                var x = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                if (x is null)
                    throw new InvalidOperationException();
                Buffer.BlockCopy(x, keyOffset + 12, key, 0, keyLength);
            }
            algorithm = CreateAlgorithmById(algorithmId);
            algorithm.IV = mask;
            algorithm.Key = key;
        }

        var output = new MemoryStream();
        if ((flags & 2) != 0) {
            using (var crypto = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
                CopyStream(crypto, output);
            if ((flags & 1) != 0) {
                output.Position = 0L;
                var inflated = new MemoryStream();
                InflateUtil.Inflate(output, inflated);
                output = inflated;
            }
        } else if (flags == 1) {
            InflateUtil.Inflate(reader.BaseStream, output);
        } else {
            CopyStream(reader.BaseStream, output);
        }
        output.Position = 0L;
        return output;
    }

    /// <summary>
    /// Create the symmetric algorithm matching an identifier
    /// </summary>
    /// <param name="id">The algorithm identifier</param>
    /// <returns>The algorithm, null if the identifier is unknown</returns>
    public static SymmetricAlgorithm CreateAlgorithmById(byte id) {
        return SelectAlgorithm(id);
    }

    static SymmetricAlgorithm SelectAlgorithm(byte id) {
        switch (id) {
        case 1:
            return DES.Create();
        case 2:
            return Aes.Create();
        case 3:
            return TripleDES.Create();
        case 4:
            return Rijndael.Create();
        case 5:
            return RC2.Create();
        case 6:
            return new XorCipher();
        case 7:
            return new ManagedAesDecryptor();
        default:
            return null;
        }
    }

    /// <summary>
    /// Copy a stream into another one until the source is exhausted
    /// </summary>
    /// <param name="source">Source readable stream</param>
    /// <param name="destination">Destination writable stream</param>
    public static void CopyStream(Stream source, Stream destination) {
        byte[] buffer = new byte[4096];
        while (true) {
            int read = source.Read(buffer, 0, buffer.Length);
            if (read <= 0)
                return;
            destination.Write(buffer, 0, read);
        }
    }
}
