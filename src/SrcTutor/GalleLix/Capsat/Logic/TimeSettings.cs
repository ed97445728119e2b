/*
 * Serializable time settings: a time type plus two TimeSpan values, Hours and a date-time offset.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class TimeSettings
    {
        public TimeType TimeType { get; set; }

        public TimeSpan Hours { get; set; }

        public TimeSpan DateTimeOffset { get; set; }
    }
}
