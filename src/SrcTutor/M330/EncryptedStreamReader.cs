/*
 * Turns a framed input stream into an in-memory stream: it reads a length-prefixed header and an
 * IV, unmasks the header with the IV, then decrypts and/or inflates the remaining bytes as the
 * header flags direct. DecryptStream drives the work, CreateCipher maps the header's algorithm
 * byte to a cipher, and CopyStream moves bytes in 4096-byte chunks.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace M330;

internal sealed class EncryptedStreamReader
{
	public static Stream DecryptStream(Stream input)
	{
		BinaryReader reader = new BinaryReader(input);
		// The header length is an unsigned two-byte value, so the header holds at most 65535
		// bytes.
		int headerLength = reader.ReadUInt16();
		byte[] header = new byte[headerLength];
		reader.Read(header, 0, headerLength);
		int ivLength = reader.ReadByte();
		byte[] iv = new byte[ivLength];
		reader.Read(iv, 0, iv.Length);
		// Each header byte is XORed with the IV byte at index % ivLength, cycling through the IV;
		// with a 16-byte IV, header byte 17 uses IV byte 1. A zero-length IV with a non-empty
		// header makes the modulo throw DivideByZeroException.
		for (int index = 0; index < headerLength; index++)
		{
			header[index] = (byte)(header[index] ^ iv[index % ivLength]);
		}
		byte flags = 0;
		SymmetricAlgorithm algorithm = null;
		using (BinaryReader headerReader = new BinaryReader(new MemoryStream(header, writable: false)))
		{
			// The leading length-prefixed string is read only to move past it; its value is
			// discarded.
			headerReader.ReadString();
			flags = headerReader.ReadByte();
			byte algorithmId = headerReader.ReadByte();
			byte keyOffset = headerReader.ReadByte();
			int keyLength = headerReader.ReadByte();
			byte[] key = new byte[keyLength];
			headerReader.Read(key, 0, keyLength);
			// A key offset of 64 or more copies keyLength bytes from the assembly's public key
			// starting at keyOffset + 12, so offset 64 with length 16 takes bytes 76 to 91;
			// otherwise the next keyLength header bytes overwrite those just read.
			if (keyOffset >= 64)
			{
				byte[] publicKey = System.Reflection.Assembly.GetExecutingAssembly().GetName().GetPublicKey();
				if (publicKey == null)
				{
					throw new InvalidOperationException();
				}
				System.Buffer.BlockCopy(publicKey, keyOffset + 12, key, 0, keyLength);
			}
			else
			{
				headerReader.Read(key, 0, keyLength);
			}
			// An algorithm byte outside 1 to 7 gives null here, so the IV assignment then throws
			// NullReferenceException.
			algorithm = CreateCipher(algorithmId);
			algorithm.IV = iv;
			algorithm.Key = key;
		}
		MemoryStream output = new MemoryStream();
		// Bit 2 of the flags decrypts the rest of the input, and bit 1 then also inflates it.
		// Without bit 2, only flags equal to exactly 1 inflate the raw bytes: flags 3 decrypt then
		// inflate, flags 1 inflate only, flags 5 copy unchanged.
		if ((flags & 2) != 0)
		{
			// Disposing this CryptoStream also closes the input stream, so the caller cannot read
			// it afterwards.
			using (CryptoStream cryptoStream = new CryptoStream(reader.BaseStream, algorithm.CreateDecryptor(), CryptoStreamMode.Read))
			{
				CopyStream(cryptoStream, output);
			}
			if ((flags & 1) != 0)
			{
				// Copying left the position at the end, so it is rewound before inflating.
				output.Position = 0L;
				MemoryStream inflated = new MemoryStream();
				Inflater.Inflate(output, inflated);
				output = inflated;
			}
		}
		else if (flags == 1)
		{
			Inflater.Inflate(reader.BaseStream, output);
		}
		else
		{
			CopyStream(reader.BaseStream, output);
		}
		// Rewinding lets the caller read the result from its first byte.
		output.Position = 0L;
		return output;
	}

	public static SymmetricAlgorithm CreateCipher(byte algorithmId)
	{
		return CreateCipherCore(algorithmId);
	}

	private static SymmetricAlgorithm CreateCipherCore(byte algorithmId)
	{
		// Algorithm bytes 1 to 7 each select one cipher; every other value returns null.
		switch (algorithmId)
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
		default:
			return null;
		}
	}

	public static void CopyStream(Stream source, Stream target)
	{
		byte[] buffer = new byte[4096];
		int num;
		// Copying ends when Read returns zero, which signals the end of the source.
		while ((num = source.Read(buffer, 0, buffer.Length)) > 0)
		{
			target.Write(buffer, 0, num);
		}
	}
}
