using System.Runtime.CompilerServices;

// The program uses CommonLib's internal ciphers (XorCipher, ManagedAesDecryptor).
[assembly: InternalsVisibleTo("SrcTutor")]
