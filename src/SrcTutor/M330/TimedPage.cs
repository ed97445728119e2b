/*
 * Display page base with its own timer, sync object and poll interval; subclasses switch polling
 * on and off through SetPolling.
 */
namespace M330;
internal abstract class TimedPage : DisplayPageBase {
    private static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogFactory.LoggerFactory();

    private System.Timers.Timer _timer;
    private readonly object _syncRoot;

    protected abstract void SetPolling(bool enabled);

    protected int PollIntervalMs {
        get;
        set;
    }
}
