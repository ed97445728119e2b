/*
 * Call-control display page holding the current call, a polling scheduler and a dialing flag; a
 * nested state pairs a pending flag with an Idle or Active call mode.
 */
namespace M330;
internal sealed class CallControlPage : DisplayPageBase {
    private readonly PollingScheduler _scheduler;
    private bool _isDialing;

    public FunkCommon.Renbelix.RenbelixCall CurrentCall {
        get;
        private set;
    }

    private class CallModeState {
        public bool IsPending {
            get;
            set;
        }

        public CallControlPage.CallMode Mode {
            get;
            set;
        }
    }

    private enum CallMode {
        Idle,
        Active
    }
}
