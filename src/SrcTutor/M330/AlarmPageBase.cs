/*
 * Declares a sealed call-timer page whose single field is a static logger.
 */
using CommonLib.Log;
namespace M330;

internal sealed class AlarmPageBase : CallTimerBase
{
    private static readonly ILog Log;
}
