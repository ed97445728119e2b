/*
 * Declares three int-backed enumerations with explicit values: the stages of a transmit cycle, a
 * run of numbered item kinds and a set of alarm codes.
 */
namespace M423;
internal enum TxState
{
    Idle = 0,
    Starting = 1,
    Transmitting = 2,
    Paused = 3,
    Receiving = 4,
    Waiting = 5,
    Failed = 6,
    Completed = 7,
}

internal enum ItemKind
{
    Kind0 = 0,
    Kind1 = 1,
    Kind2 = 2,
    Kind3 = 3,
    Kind4 = 4,
    Kind5 = 5,
    Kind6 = 6,
    Kind7 = 7,
    Kind8 = 8,
    Kind9 = 9,
    Kind10 = 10,
    Kind11 = 11,
    Kind12 = 12,
    Kind13 = 13,
    Kind14 = 14,
    Kind15 = 15,
    Kind16 = 16,
    Kind17 = 17,
    Kind18 = 18,
}

/// <summary>
/// Values jump between groups, so stepping from one member to the next by adding one lands on
/// undefined codes.
/// </summary>
internal enum AlarmCode
{
    Code10000 = 10000,
    Code10001 = 10001,
    Code20001 = 20001,
    Code30001 = 30001,
    Code30002 = 30002,
    Code30003 = 30003,
    Code30004 = 30004,
    Code40001 = 40001,
    Code40002 = 40002,
    Code50001 = 50001,
    Code50002 = 50002,
}
