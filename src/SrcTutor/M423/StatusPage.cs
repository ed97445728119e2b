/*
 * Concrete display state page; State keeps Idle unless a constructor assigns it.
 */
namespace M423;
sealed partial class StatusPage : DisplayStateBase
{
    protected override int Index { get; set; }
    protected override DisplayState State { get; }
}
