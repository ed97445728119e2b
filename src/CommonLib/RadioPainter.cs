namespace CommonLib
{
    /// <summary>Die Art, in der ein Funkgerät gezeichnet wird.</summary>
    public enum RadioPainter
    {
        Standard
    }
}
