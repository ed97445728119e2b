/// <summary>
/// A value tagged with its kind
/// </summary>
internal struct TypedValue
{
    /// <summary>
    /// Kind says how to read Value; a default instance is None with a null Value.
    /// </summary>
    public ValueKind Kind;
    public object Value;
}
