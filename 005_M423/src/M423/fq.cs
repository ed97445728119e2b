using FunkCommon.Renbelix;
namespace M423;

sealed class AckRecord
{
    private FunkCommon.RufSpeicher.RufSpeicherEintrag ruin;
    private int voic;
    private eIndAckn acnr;
    private bool winf;

    public FunkCommon.RufSpeicher.RufSpeicherEintrag MemoryEntry
    {
        get { return ruin; }
        set { ruin = value; }
    }

    public int AckIndex
    {
        get { return voic; }
        set { voic = value; }
    }

    public eIndAckn AckKind
    {
        get { return acnr; }
        set { acnr = value; }
    }

    public bool IsPending
    {
        get { return winf; }
        set { winf = value; }
    }
}
