/*
 * Timed page with a static retry delay; its SetPolling override ignores its argument.
 */
using System;
namespace M330;

internal sealed class RetryAction : TimedPage
{
    private static readonly TimeSpan RetryDelay;

    protected override void SetPolling(bool enabled)
    {
    }
}
