/*
 * Soft-key input page with a longitude context key; its SetText ignores its text.
 */
namespace M330;
internal sealed class PositionLongPage : SoftKeyPageBase
{
    public const string ContextPositionLong = "ContextPositionLong";

    protected override void SetText(string text)
    {
    }
}
