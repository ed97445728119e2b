/*
 * Options page whose GetOptions returns an empty array, plus a ResetDistressListIndex key
 * constant.
 */
namespace M330;
internal sealed class DistressListPage : OptionsPageBase
{
    public const string ResetDistressListIndex = "ResetDistressListIndex";

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
