using System;

internal sealed class DelayedCommand : TimedPage
{
    private static readonly TimeSpan Delay;
}
