using System;

namespace MisaTor
{
    /// <summary>
    /// Ereignis einer Taste/eines Drehknopfs der Frontplatten, mit der Zeit (ms), die die Taste gedrückt war.
    /// </summary>
    public class TimedEventArgs : EventArgs
    {
        public TimedEventArgs(int timeMs)
        {
            TimeMs = timeMs;
        }

        public int TimeMs { get; }
    }
}
