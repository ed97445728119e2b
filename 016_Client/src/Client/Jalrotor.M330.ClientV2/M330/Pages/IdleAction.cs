using System;

internal sealed class IdleAction : TimedPage
{
    private static readonly TimeSpan IdleTime;
}
