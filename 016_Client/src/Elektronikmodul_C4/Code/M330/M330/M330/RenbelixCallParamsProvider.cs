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
}

internal sealed class RenbelixCallParamsViewer : SoftKeyPageBase
{
    private RenbelixCallParameters OtherRenbelixListDataArgs { get; }
}

internal sealed class ResetListIndexCommand : OptionsPageBase
{
    public const string ResetOtherListIndexKey = "ResetOtherRenbelixListIndex";

    private RenbelixCallParameters OtherRenbelixListDataArgs { get; }
}
