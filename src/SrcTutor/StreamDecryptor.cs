/*
 * Turns a packed stream into a readable in-memory stream positioned at zero. It reads an
 * XOR-masked header and an IV, unmasks the header, and builds a cipher from the header's algorithm
 * id and key. It then decrypts, inflates or copies the remaining bytes. GetAlgorithm maps the id
 * to a cipher, and CopyStream does the buffered copying.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

internal sealed class StreamDecryptor
{
	public static Stream DecryptStream(Stream e)
	{
		BinaryReader binaryReader = new BinaryReader(e);
		// Layout: a 2-byte header length, the header bytes, a 1-byte IV length and the IV; the
		// payload follows.
		int headerLength = binaryReader.ReadUInt16();
		byte[] header = new byte[headerLength];
		binaryReader.Read(header, 0, headerLength);
		int ivLength = binaryReader.ReadByte();
		byte[] iv = new byte[ivLength];
		binaryReader.Read(iv, 0, iv.Length);
		// Each header byte is XORed with the IV byte at i mod IV length, e.g. header byte 5 with a
		// 4-byte IV uses iv[1].
		for (int i = 0; i < headerLength; i++)
		{
			header[i] = (byte)(header[i] ^ iv[i % ivLength]);
		}

		byte flags = 0;
		SymmetricAlgorithm symmetricAlgorithm = null;
		using (BinaryReader headerReader = new BinaryReader(new MemoryStream(header, writable: false)))
		{
			headerReader.ReadString();
			flags = headerReader.ReadByte();
			byte algorithmId = headerReader.ReadByte();
			byte keyOffset = headerReader.ReadByte();
			int keyLength = headerReader.ReadByte();
			byte[] key = new byte[keyLength];
			headerReader.Read(key, 0, keyLength);
			// Offsets of 64 or more take the key from the assembly's public key, starting at the
			// offset plus 12.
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
			symmetricAlgorithm = GetAlgorithm(algorithmId);
			symmetricAlgorithm.IV = iv;
			symmetricAlgorithm.Key = key;
		}

		MemoryStream memoryStream = new MemoryStream();
		// Bit 2 set means decrypt, then also inflate if bit 1 is set; without bit 2, only a flags
		// value of exactly 1 inflates, and anything else is copied unchanged.
		if ((flags & 2) != 0)
		{
			using (CryptoStream destination = new CryptoStream(binaryReader.BaseStream, symmetricAlgorithm.CreateDecryptor(), CryptoStreamMode.Read))
			{
				CopyStream(destination, memoryStream);
			}
			if ((flags & 1) != 0)
			{
				memoryStream.Position = 0L;
				MemoryStream memoryStream2 = new MemoryStream();
				M330.Inflater.Inflate(memoryStream, memoryStream2);
				memoryStream = memoryStream2;
			}
		}
		else if (flags == 1)
		{
			M330.Inflater.Inflate(binaryReader.BaseStream, memoryStream);
		}
		else
		{
			CopyStream(binaryReader.BaseStream, memoryStream);
		}
		memoryStream.Position = 0L;
		return memoryStream;
	}

	public static SymmetricAlgorithm GetAlgorithm(byte e)
	{
		return CreateAlgorithm(e);
	}

	private static SymmetricAlgorithm CreateAlgorithm(byte e)
	{
		// Ids outside 1 to 7 yield null.
		return e switch
		{
			(byte)1 => DES.Create(), 
			(byte)2 => Aes.Create(), 
			(byte)3 => TripleDES.Create(), 
			(byte)4 => Rijndael.Create(), 
			(byte)5 => RC2.Create(), 
			(byte)6 => new XorCipher(), 
			(byte)7 => new ManagedAesDecryptor(), 
			_ => null, 
		};
	}

	/// <summary>
	/// Copies in 4096-byte chunks until Read returns zero, leaving both streams open.
	/// </summary>
	public static void CopyStream(Stream e, Stream a)
	{
		byte[] array = new byte[4096];
		int count;
		do
		{
			count = e.Read(array, 0, array.Length);
			if (count <= 0)
			{
				break;
			}
			a.Write(array, 0, count);
		}
		while (true);
	}
}
