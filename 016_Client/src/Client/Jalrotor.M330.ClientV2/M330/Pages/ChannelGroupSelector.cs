using FunkCommon;
namespace M330;

internal sealed class ChannelGroupSelector : OptionsPageBase
{
    private eKanalgruppe? _selectedGroup;
}
