/*
 * Indexed settings page with an on/off flag and a plain index property.
 */
namespace M330;
internal sealed class ToggleFieldPage : IndexedPageBase {
    private bool _isOn;

    protected override int DisplayIndex {
        get;
        set;
    }
}
