/*
 * Contract exposing a timestamp, ready and closed flags, and an untyped Invoke call.
 */
namespace M505;

internal interface IDispatchable
{
    long Timestamp { get; }

    bool IsReady { get; }

    bool IsClosed { get; }

    object Invoke(object target, object[] arguments);
}
