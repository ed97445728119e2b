namespace CommonLib.Log
{
	/// <summary>
	/// Stufe einer Log-Meldung (auch als Kategorie fuer Trace.WriteLine)
	/// </summary>
	public enum LogLevel
	{
		Debug,
		Info,
		Warn,
		Error,
		Fatal,
	}
}
