/*
 * Soft-key page holding call parameters; SetText ignores any text passed.
 */
namespace M330;
internal sealed class SessionHandler : SoftKeyPageBase {
    private RenbelixCallParameters CallParameters {
        get;
    }

    protected override void SetText(string text)
    {
    }
}
