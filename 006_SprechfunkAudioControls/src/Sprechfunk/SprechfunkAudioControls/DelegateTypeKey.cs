/// <summary>
/// Key of a delegate type built by <see cref="DynamicDelegateFactory"/>: the factory stores the signature name in it.
/// </summary>
internal sealed class DelegateTypeKey
{
    internal string wk;
}
