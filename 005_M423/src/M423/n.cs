namespace M423;
sealed class CallMemoryState
{
    private FunkCommon.RufSpeicher.RufSpeicherEintrag ruin;
    private FunkCommon.RufSpeicher.RufSpeicher speicher;

    public FunkCommon.RufSpeicher.RufSpeicherEintrag CallMemoryEntry
    {
        get { return ruin; }
        set { ruin = value; }
    }

    public FunkCommon.RufSpeicher.RufSpeicher CallMemory
    {
        get { return speicher; }
        set { speicher = value; }
    }
}
