using System;
namespace M330;

internal sealed class DelayedAction : TimedPage
{
    private static readonly TimeSpan Delay;
}
