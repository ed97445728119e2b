/*
 * Timed page with a static delay whose SetPolling override does nothing with its argument.
 */
using System;
namespace M330;

internal sealed class DelayedCommand : TimedPage
{
    private static readonly TimeSpan Delay;

    protected override void SetPolling(bool enabled)
    {
    }
}
