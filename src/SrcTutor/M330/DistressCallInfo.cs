/*
 * Plain data holder for one distress call: location and fix position, priority, nature, retry
 * count, acknowledged and relayed flags, sender and target Mmsi, and the associated call object.
 */
using FunkCommon.Renbelix;
namespace M330;

internal sealed class DistressCallInfo {
    internal Position Location {
        get;
        set;
    }

    internal ePriority Priority {
        get;
        set;
    }

    internal int Retries {
        get;
        set;
    }

    internal bool IsAcknowledged {
        get;
        set;
    }

    internal Mmsi SenderMmsi {
        get;
        set;
    }

    public eDistressNature Nature {
        get;
        set;
    }

    public bool IsRelayed {
        get;
        set;
    }

    public Mmsi TargetMmsi {
        get;
        set;
    }

    public Position FixPosition {
        get;
        set;
    }

    public RenbelixCall Call {
        get;
        set;
    }
}
