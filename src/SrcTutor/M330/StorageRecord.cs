/*
 * Plain holder tying an entry to its storage, with a direction and a completion flag.
 */
using FunkCommon.RufSpeicher;
namespace M330;

internal sealed class StorageRecord {
    public RufSpeicherEintrag Entry {
        get;
        set;
    }

    public RufSpeicher Storage {
        get;
        set;
    }

    public Direction2.Direction Direction {
        get;
        set;
    }

    public bool IsComplete {
        get;
        set;
    }
}
