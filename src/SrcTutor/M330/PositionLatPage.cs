/*
 * Soft-key input page with a latitude context key; its SetText ignores its text.
 */
namespace M330;
internal sealed class PositionLatPage : SoftKeyPageBase
{
    public const string ContextPositionLat = "ContextPositionLat";

    protected override void SetText(string text)
    {
    }
}
