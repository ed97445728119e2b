using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

internal sealed class PayloadDecoder
{
    public static Stream DecodePayload(Stream stm)
    {
        BinaryReader reader = new BinaryReader(stm);
        int headerLength = reader.ReadUInt16();
        byte[] header = new byte[headerLength];
        reader.Read(header, 0, headerLength);
        int maskLength = reader.ReadByte();
        byte[] mask = new byte[maskLength];
        reader.Read(mask, 0, mask.Length);
        for (int i = 0; i < headerLength; i++)
        {
            header[i] = (byte)(header[i] ^ mask[i % maskLength]);
        }

        byte flags = 0;
        SymmetricAlgorithm algorithm = null;
        using (BinaryReader br = new BinaryReader(new MemoryStream(header, false)))
        {
            br.ReadString();
            flags = br.ReadByte();
            byte alg = br.ReadByte();
            byte keyOffset = br.ReadByte();
            int keyLength = br.ReadByte();
            byte[] key = new byte[keyLength];
            br.Read(key, 0, keyLength);
            if (keyOffset < 0x40)
            {
                br.Read(key, 0, keyLength);
            }
            else
            {
                byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
                if (publicKey == null) throw new InvalidOperationException();
                Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
            }
            algorithm = CreateCipher(alg);
            algorithm.IV = mask;
            algorithm.Key = key;
        }

        MemoryStream ms = new MemoryStream();
        if ((flags & 2) != 0)
        {
            using (CryptoStream cs = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
            {
                CopyStream(cs, ms);
            }
            if ((flags & 1) != 0)
            {
                ms.Position = 0L;
                MemoryStream inflated = new MemoryStream();
                DeflateDecompressor.Decompress(ms, inflated);
                ms = inflated;
            }
        }
        else
        {
            if (flags == 1)
            {
                DeflateDecompressor.Decompress(reader.BaseStream, ms);
            }
            else
            {
                CopyStream(reader.BaseStream, ms);
            }
        }
        ms.Position = 0L;
        return ms;
    }

    public static SymmetricAlgorithm CreateCipher(byte alg)
    {
        return CreateCipherCore(alg);
    }

    static SymmetricAlgorithm CreateCipherCore(byte alg)
    {
        switch (alg)
        {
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
        }
        return null;
    }

    public static void CopyStream(Stream s, Stream d)
    {
        byte[] buffer = new byte[4096];
        while (true)
        {
            int read = s.Read(buffer, 0, buffer.Length);
            if (read <= 0) return;
            d.Write(buffer, 0, read);
        }
    }
}
