using System;

internal sealed class DelayedAction : TimedPage
{
    private static readonly TimeSpan Delay;
}
