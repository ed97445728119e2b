/*
 * Concrete display state page; State is Idle unless a constructor assigns it.
 */
namespace M423;
sealed partial class SelectionCounterPage : DisplayStateBase
{
    protected override int Index { get; set; }
    protected override DisplayState State { get; }
}
