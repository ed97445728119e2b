/// <summary>
/// Plain mutable holder of two strings, with no behavior.
/// </summary>
internal sealed class StringPair
{
    #region Properties

    public string First { get; set; }

    public string Second { get; set; }
    #endregion
}
