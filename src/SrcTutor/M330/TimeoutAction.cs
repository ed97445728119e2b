/*
 * Timed page with a static timeout; its SetPolling override ignores its argument.
 */
using System;
namespace M330;

internal sealed class TimeoutAction : TimedPage
{
    private static readonly TimeSpan Timeout;

    protected override void SetPolling(bool enabled)
    {
    }
}
