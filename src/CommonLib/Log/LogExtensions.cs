using System.Runtime.CompilerServices;

namespace CommonLib.Log
{
    /// <summary>Einträge für Anfang und Ende einer Methode.</summary>
    public static class LogExtensions
    {
        public static void MethodStart(this ILog log, [CallerMemberName] string method = null)
        {
            log.Debug("-> " + method);
        }

        public static void MethodEnd(this ILog log, string message = null, [CallerMemberName] string method = null)
        {
            log.Debug("<- " + method + (message != null ? ": " + message : ""));
        }
    }
}
