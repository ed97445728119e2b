/// <summary>
/// Plain mutable pairing of a display label with a typed value.
/// </summary>
internal sealed class TaggedValue<T0>
{
    #region Properties

    public string Label { get; set; }

    public T0 Value { get; set; }
    #endregion
}
