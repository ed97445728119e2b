/*
 * Turns a packed stream into a readable in-memory stream. DecryptToStream reads a masked header
 * carrying flags, a cipher id and the key source, gets the cipher from CreateAlgorithm, then
 * decrypts, inflates or plainly copies the remaining bytes. CopyStream moves data between streams
 * in 4096-byte chunks.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

internal sealed class PayloadCipher
{
	public static Stream DecryptToStream(Stream e)
	{
		BinaryReader reader = new BinaryReader(e);
		// Input layout: a 16-bit header length, the header bytes, a one-byte mask length, then the
		// mask bytes.
		int headerLength = reader.ReadUInt16();
		byte[] header = new byte[headerLength];
		reader.Read(header, 0, headerLength);
		int maskLength = reader.ReadByte();
		byte[] mask = new byte[maskLength];
		reader.Read(mask, 0, mask.Length);
		// Applies the mask cyclically; for example, header index 5 with a mask length of 4 uses
		// mask[1].
		for (int i = 0; i < headerLength; i++)
		{
			header[i] = (byte)(header[i] ^ mask[i % maskLength]);
		}

		byte flags = 0;
		SymmetricAlgorithm algorithm = null;
		using (BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false)))
		{
			// Skips a leading length-prefixed string before the flag and key fields.
			headerReader.ReadString();
			flags = headerReader.ReadByte();
			byte algorithmId = headerReader.ReadByte();
			byte keyOffset = headerReader.ReadByte();
			int keyLength = headerReader.ReadByte();
			byte[] key = new byte[keyLength];
			headerReader.Read(key, 0, keyLength);
			// Offsets below 64 read the key from the header; larger offsets slice it from the
			// assembly's public key, starting 12 bytes past the offset.
			if (keyOffset < 64)
			{
				headerReader.Read(key, 0, keyLength);
			}
			else
			{
				byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
				if (publicKey == null)
				{
					throw new InvalidOperationException();
				}
				Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
			}
			// The mask bytes become the IV; an unknown id returns null, so setting the IV throws.
			algorithm = PayloadCipher.CreateAlgorithm(algorithmId);
			algorithm.IV = mask;
			algorithm.Key = key;
		}

		MemoryStream memoryStream = new MemoryStream();
		// Flag bit 2 means encrypted, and bit 1 then adds inflation after decrypting; unencrypted
		// data is inflated only when the flags equal exactly 1, otherwise copied as is.
		if ((flags & 2) != 0)
		{
			using (CryptoStream cryptoStream = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
			{
				PayloadCipher.CopyStream(cryptoStream, memoryStream);
			}
			if ((flags & 1) != 0)
			{
				// Rewinds so inflation reads the decrypted bytes from the start.
				memoryStream.Position = 0L;
				MemoryStream memoryStream2 = new MemoryStream();
				InflateHelper.CopyStream(memoryStream, memoryStream2);
				memoryStream = memoryStream2;
			}
		}
		else if (flags == 1)
		{
			InflateHelper.CopyStream(reader.BaseStream, memoryStream);
		}
		else
		{
			PayloadCipher.CopyStream(reader.BaseStream, memoryStream);
		}
		// Rewinds so callers read the result from its beginning.
		memoryStream.Position = 0L;
		return memoryStream;
	}

	public static SymmetricAlgorithm CreateAlgorithm(byte e)
	{
		return PayloadCipher.CreateAlgorithmCore(e);
	}

	private static SymmetricAlgorithm CreateAlgorithmCore(byte e)
	{
		// Ids 1 through 7 each map to a cipher; any other id yields null.
		if (e == 1)
		{
			return DES.Create();
		}
		if (e == 2)
		{
			return Aes.Create();
		}
		if (e == 3)
		{
			return TripleDES.Create();
		}
		if (e == 4)
		{
			return Rijndael.Create();
		}
		if (e == 5)
		{
			return RC2.Create();
		}
		if (e == 6)
		{
			return new XorCipher();
		}
		if (e != 7)
		{
			return null;
		}
		return new ManagedAesDecryptor();
	}

	public static void CopyStream(Stream e, Stream @as)
	{
		// Copies until Read returns zero; it neither disposes nor rewinds either stream.
		byte[] array = new byte[4096];
		for (;;)
		{
			int num = e.Read(array, 0, array.Length);
			if (num <= 0)
			{
				break;
			}
			@as.Write(array, 0, num);
		}
	}
}
