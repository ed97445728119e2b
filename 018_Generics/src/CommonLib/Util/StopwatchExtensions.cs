using System.Diagnostics;

namespace CommonLib.Util
{
	public static class StopwatchExtensions
	{
		/// <summary>Verstrichene Zeit als Text, z.B. "123 ms"</summary>
		public static string GetElapsedTimeStr(this Stopwatch stopwatch)
		{
			return stopwatch.ElapsedMilliseconds + " ms";
		}
	}
}
