/*
 * Timed page with a static delay; its SetPolling override ignores the requested state.
 */
using System;
namespace M330;

internal sealed class DelayedAction : TimedPage
{
    private static readonly TimeSpan Delay;

    protected override void SetPolling(bool enabled)
    {
    }
}
