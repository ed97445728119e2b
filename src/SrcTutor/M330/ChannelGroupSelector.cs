/*
 * Options page holding a nullable channel group; its GetOptions returns an empty array, so it
 * lists no entries.
 */
using FunkCommon;
namespace M330;

internal sealed class ChannelGroupSelector : OptionsPageBase
{
    private eKanalgruppe? _selectedGroup;

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
