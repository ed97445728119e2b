/*
 * Abstract scan state on a channel-select page: it keeps an array of scan items and a current
 * index, and subclasses supply the step, the current kind and TryAdvance. Each item has a
 * priority, an active flag, a rank and a get-only label.
 */
namespace M330;
internal abstract class ScanStateBase : PageBase<ChannelSelectPage> {
    private int _currentIndex;
    private ScanStateBase.ScanItem[] _items;

    protected abstract int ScanStep {
        get;
        set;
    }

    protected abstract ScanStateBase.ScanKind2 ScanKind {
        get;
    }

    protected abstract bool TryAdvance();

    internal class ScanItem {
        public ScanStateBase.ScanPriority Priority {
            get;
            set;
        }

        public bool IsActive {
            get;
            set;
        }

        public int Rank {
            get;
            set;
        }

        public string Label {
            get;
        }
    }

    public enum ScanKind2 {
        Idle,
        Scanning,
        Paused,
        Locked,
        Done,
        Zweiziffernblock
    }

    internal enum ScanPriority {
        Low,
        Normal,
        High
    }
}
