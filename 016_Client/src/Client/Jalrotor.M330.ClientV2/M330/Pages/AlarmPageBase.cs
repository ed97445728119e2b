using CommonLib.Log;

internal sealed class AlarmPageBase : CallTimerBase
{
    private static readonly ILog Log;
}
