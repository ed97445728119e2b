namespace CommonLib.Telegram
{
	/// <summary>
	/// Zustand eines Auftrags (z.B. einer laufenden Aufgabe)
	/// </summary>
	public enum TelegramStatus
	{
		None,
		Running,
		Finished,
		Canceled,
		TimeOut,
	}
}
