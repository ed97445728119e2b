using CommonLib.Log;

internal sealed class CallStatusPage : CallTimerBase
{
    private static readonly ILog Log;
}
