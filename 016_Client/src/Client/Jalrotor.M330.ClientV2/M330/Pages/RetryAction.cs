using System;

internal sealed class RetryAction : TimedPage
{
    private static readonly TimeSpan RetryDelay;
}
