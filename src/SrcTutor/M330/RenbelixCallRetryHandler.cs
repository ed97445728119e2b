/*
 * Retry handler that keeps an integer telegram start address and reads its Context as a
 * RenbelixCallContext, which is null for any other type.
 */
using CommonLib.Log;
using FunkCommon;
namespace M330;

internal sealed class RenbelixCallRetryHandler : RenbelixCallRetryBase
{
    #region Data

    private int _renbelixTelgrammStartAddress;

    #endregion

    #region Properties

    private RenbelixCallContext UserInputHelper { get { return Context as RenbelixCallContext; } }
    #endregion
}
