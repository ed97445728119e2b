/*
 * Defines five sealed timed display pages that differ only in a static TimeSpan field, each
 * overriding ApplyState with an empty body.
 */
using System;
namespace M423;

internal sealed class IntervalTask : TimedDisplayPage
{
    /// <summary>
    /// Static readonly gives one value per class, shared by all instances and fixed once
    /// initialised.
    /// </summary>
    private static readonly TimeSpan interval;

    protected override void ApplyState(bool value) { }
}

internal sealed class DelayedTask : TimedDisplayPage
{
    private static readonly TimeSpan delay;

    protected override void ApplyState(bool value) { }
}

internal sealed class RetryTask : TimedDisplayPage
{
    private static readonly TimeSpan retryInterval;

    protected override void ApplyState(bool value) { }
}

internal sealed class PollTask : TimedDisplayPage
{
    private static readonly TimeSpan pollInterval;

    protected override void ApplyState(bool value) { }
}

internal sealed class WaitTask : TimedDisplayPage
{
    private static readonly TimeSpan waitTime;

    protected override void ApplyState(bool value) { }
}
