/*
 * The low three bits, selected by Mask, hold values 0 to 7 such as Flag1 to Flag6, while Flag16 to
 * Flag512 are separate single bits.
 */
using System;
namespace M330;

[Flags]
internal enum Flags2
{
    Mask = 7,
    None = 0,
    Flag1 = 1,
    Flag2 = 2,
    Flag3 = 3,
    Flag4 = 4,
    Flag5 = 5,
    Flag6 = 6,
    Flag16 = 16,
    Flag32 = 32,
    Flag64 = 64,
    Flag128 = 128,
    Flag256 = 256,
    Flag512 = 512,
}
