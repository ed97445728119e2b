/*
 * Tracks one timed dial: an active flag, a start time, the entry, the call and its periodic
 * trigger. Disposing disposes the trigger, if there is one, and clears IsActive.
 */
using System;
using FunkCommon.RufSpeicher;
namespace M330;

internal sealed class TimedDialSession : IDisposable {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    public bool IsActive {
        get;
        set;
    }

    public DateTime StartTime {
        get;
        set;
    }

    public RufSpeicherEintrag Entry {
        get;
        set;
    }

    public FunkCommon.Renbelix.RenbelixCall Call {
        get;
    }

    public PeriodicTrigger Trigger {
        get;
        private set;
    }

    public void Dispose() {
        Trigger?.Dispose();
        IsActive = false;
    }
}
