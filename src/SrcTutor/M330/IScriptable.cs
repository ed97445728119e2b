/*
 * Contract exposing a size, enabled and visible states, and an Invoke taking a target and an
 * argument array.
 */
namespace M330;
internal interface IScriptable
{
    long Size { get; }
    bool IsEnabled { get; }
    bool IsVisible { get; }
    object Invoke(object target, object[] arguments);
}
