/*
 * Timed page with a static idle time; its SetPolling override ignores its argument.
 */
using System;
namespace M330;

internal sealed class IdleAction : TimedPage
{
    private static readonly TimeSpan IdleTime;

    protected override void SetPolling(bool enabled)
    {
    }
}
