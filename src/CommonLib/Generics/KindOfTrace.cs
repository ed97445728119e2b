namespace CommonLib.Generics
{
    /// <summary>
    /// Die Art eines Debuglog-Eintrags (<see cref="TraceObject"/>).
    /// </summary>
    public enum KindOfTrace
    {
        Call,
        Return,
        Output
    }
}
