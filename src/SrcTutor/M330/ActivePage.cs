/*
 * Declares a call-timer page that keeps one boolean flag recording whether it is active.
 */
namespace M330;
internal sealed class ActivePage : CallTimerBase
{
    private bool _isActive;
}
