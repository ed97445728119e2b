/*
 * Abstract calling page that keeps a retry counter and a public NoResetTimer string key.
 */
namespace M330;
internal abstract class CallingPageBase : RenbelixCallRetryBase
{
    private int _retryCount;
    public const string NoResetTimer = "RenbelixCallCallingBaseSeite_NoResetTimer";
}
