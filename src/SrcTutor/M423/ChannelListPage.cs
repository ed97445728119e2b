/*
 * Concrete display state page; State stays Idle unless a constructor assigns it.
 */
namespace M423;
sealed partial class ChannelListPage : DisplayStateBase
{
    protected override int Index { get; set; }
    protected override DisplayState State { get; }
}
