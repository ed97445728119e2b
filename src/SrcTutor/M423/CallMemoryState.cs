/*
 * Pairs a single call memory entry with the call memory it belongs to, as two freely settable
 * references with no checks.
 */
namespace M423;
sealed class CallMemoryState
{
    private FunkCommon.RufSpeicher.RufSpeicherEintrag callMemoryEntry;
    private FunkCommon.RufSpeicher.RufSpeicher speicher;

    public FunkCommon.RufSpeicher.RufSpeicherEintrag CallMemoryEntry
    {
        get { return callMemoryEntry; }
        set { callMemoryEntry = value; }
    }

    public FunkCommon.RufSpeicher.RufSpeicher CallMemory
    {
        get { return speicher; }
        set { speicher = value; }
    }
}
