/*
 * Scan state with a settable step and a get-only kind; its TryAdvance always returns false.
 */
namespace M330;
internal sealed class ActiveScanState : ScanStateBase {
    private RenbelixCallContext CallContext {
        get;
    }

    protected override int ScanStep {
        get;
        set;
    }

    protected override ScanKind2 ScanKind {
        get;
    }

    protected override bool TryAdvance()
    {
        return false;
    }
}
