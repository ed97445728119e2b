/*
 * Holds one acknowledgement entry as plain mutable data; every property reads or writes its
 * backing field with no checks.
 */
using FunkCommon.Renbelix;
namespace M423;

sealed class AckRecord
{
    private FunkCommon.RufSpeicher.RufSpeicherEintrag memoryEntry;
    /// <summary>
    /// A new record starts with index 0, a null entry and IsPending false.
    /// </summary>
    private int ackIndex;
    private eIndAckn ackKind;
    private bool isPending;

    public FunkCommon.RufSpeicher.RufSpeicherEintrag MemoryEntry
    {
        get { return memoryEntry; }
        set { memoryEntry = value; }
    }

    public int AckIndex
    {
        get { return ackIndex; }
        set { ackIndex = value; }
    }

    public eIndAckn AckKind
    {
        get { return ackKind; }
        set { ackKind = value; }
    }

    public bool IsPending
    {
        get { return isPending; }
        set { isPending = value; }
    }
}
