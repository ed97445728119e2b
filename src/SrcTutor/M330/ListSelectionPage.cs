/*
 * Options page exposing read-only call parameters; GetOptions returns an empty array.
 */
namespace M330;
internal sealed class ListSelectionPage : OptionsPageBase {
    public RenbelixCallParameters Options {
        get;
    }

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
