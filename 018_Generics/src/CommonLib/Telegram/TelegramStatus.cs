namespace CommonLib.Telegram
{
    /// <summary>Wie ein Telegramm (eine Aufgabe) endete.</summary>
    public enum TelegramStatus
    {
        Ok,
        TimeOut
    }
}
