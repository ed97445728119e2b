using Xunit;

// WinForms, timers and the shared log file: the tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
