/*
 * Enumerates seventeen byte-sized codes, Op0 through Op16, numbered consecutively from zero to
 * sixteen.
 */
namespace M330;
internal enum ByteCode : byte
{
    Op0 = 0,
    Op1 = 1,
    Op2 = 2,
    Op3 = 3,
    Op4 = 4,
    Op5 = 5,
    Op6 = 6,
    Op7 = 7,
    Op8 = 8,
    Op9 = 9,
    Op10 = 10,
    Op11 = 11,
    Op12 = 12,
    Op13 = 13,
    Op14 = 14,
    Op15 = 15,
    Op16 = 16,
}
