internal sealed class ActivePage : CallTimerBase
{
    private bool _isActive;
}
