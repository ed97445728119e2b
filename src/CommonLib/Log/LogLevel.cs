namespace CommonLib.Log
{
    /// <summary>Die Stufen der Logeinträge.</summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}
