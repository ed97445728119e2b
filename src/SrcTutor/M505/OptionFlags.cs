/*
 * The low three bits form a field read through Mask, e.g. Sixth & Mask = 6; Seventh to Twelfth are
 * single higher bits.
 */
using System;

namespace M505;

[Flags]
internal enum OptionFlags
{
    Mask = 7,
    None = 0,
    First = 1,
    Second = 2,
    FirstAndSecond = 3,
    Fourth = 4,
    Fifth = 5,
    Sixth = 6,
    Seventh = 16,
    Eighth = 32,
    Ninth = 64,
    Tenth = 128,
    Eleventh = 256,
    Twelfth = 512,
}
