/*
 * Three page classes built on the shared page bases. Two are option pages that return empty option
 * lists, and one is a soft-key page whose SetText ignores its text. Each exposes a
 * RenbelixCallParameters through a get-only auto property.
 */
using CommonLib;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Renbelix;
namespace M330;

/// <summary>
/// Entity Input Telegramm für die interne Liste.
/// </summary>
internal sealed class RenbelixCallParamsProvider : OptionsPageBase
{
    public RenbelixCallParameters Parameters { get; }

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}

internal sealed class RenbelixCallParamsViewer : SoftKeyPageBase
{
    private RenbelixCallParameters OtherRenbelixListDataArgs { get; }

    /// <summary>
    /// The override is empty, so text passed in is neither stored nor shown.
    /// </summary>
    protected override void SetText(string text)
    {
    }
}

internal sealed class ResetListIndexCommand : OptionsPageBase
{
    public const string ResetOtherListIndexKey = "ResetOtherRenbelixListIndex";

    private RenbelixCallParameters OtherRenbelixListDataArgs { get; }

    protected override MenuListItem[] GetOptions()
    {
        return new MenuListItem[0];
    }
}
