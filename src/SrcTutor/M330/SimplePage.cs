/*
 * Options page with a selection flag whose GetOptions returns an empty array.
 */
namespace M330;
internal sealed class SimplePage : OptionsPageBase
{
    private bool _isSelected;

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
