using CommonLib.Log;

internal sealed class StatusPage : CallTimerBase
{
    private static readonly ILog Log;
    private System.Timers.Timer _timer;
}
