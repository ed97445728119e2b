/*
 * Scan state that carries call parameters alongside its step and kind; its TryAdvance always
 * returns false.
 */
namespace M330;
internal sealed class IdleScanState : ScanStateBase {
    private RenbelixCallParameters CallParameters {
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
