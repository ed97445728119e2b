using System.Runtime.CompilerServices;

// The program uses CommonLib's internal ciphers (XorCipher, ManagedAesDecryptor); the tests test them.
[assembly: InternalsVisibleTo("SrcTutor")]
[assembly: InternalsVisibleTo("SrcTutor.Tests")]
