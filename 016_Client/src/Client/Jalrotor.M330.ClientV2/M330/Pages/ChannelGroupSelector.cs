using FunkCommon;

internal sealed class ChannelGroupSelector : OptionsPageBase
{
    private eKanalgruppe? _selectedGroup;
}
