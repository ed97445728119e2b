/*
 * Call-timer page keeping two flags, _isSet and _isChanged.
 */
namespace M330;
internal sealed class FlagPage : CallTimerBase
{
    private bool _isSet;
    private bool _isChanged;
}
