using System;

internal sealed class TimeoutAction : TimedPage
{
    private static readonly TimeSpan Timeout;
}
