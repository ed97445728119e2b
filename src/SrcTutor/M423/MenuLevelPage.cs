/*
 * Concrete display state page; State remains Idle unless a constructor sets it.
 */
namespace M423;
sealed partial class MenuLevelPage : DisplayStateBase
{
    protected override int Index { get; set; }
    protected override DisplayState State { get; }
}
