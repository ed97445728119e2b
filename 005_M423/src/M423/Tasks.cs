using System;

internal sealed class IntervalTask : TimedDisplayPage
{
    private static readonly TimeSpan interval;
}

internal sealed class DelayedTask : TimedDisplayPage
{
    private static readonly TimeSpan delay;
}

internal sealed class RetryTask : TimedDisplayPage
{
    private static readonly TimeSpan retryInterval;
}

internal sealed class PollTask : TimedDisplayPage
{
    private static readonly TimeSpan pollInterval;
}

internal sealed class WaitTask : TimedDisplayPage
{
    private static readonly TimeSpan waitTime;
}
