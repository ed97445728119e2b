using System.Diagnostics;

namespace CommonLib.Util
{
    public static class StopwatchExtensions
    {
        /// <summary>Die gemessene Zeit als Text (Minuten:Sekunden.Millisekunden).</summary>
        public static string GetElapsedTimeStr(this Stopwatch stopwatch)
        {
            var elapsed = stopwatch.Elapsed;
            return $"{(int)elapsed.TotalMinutes:00}:{elapsed.Seconds:00}.{elapsed.Milliseconds:000}";
        }
    }
}
