/*
 * Time record with separate fields from year down to second, plus a NullData flag. A new instance
 * has no data until the DateTime setter fills it. Add shifts a copy, and ToString shows only
 * HH:MM.
 */
using System;

namespace M503
{
    [Serializable]
    public class ClZeit
    {
        private int mySecond;
        private int myMinute;
        private int myHour;
        private int myDay;
        private int myMonth;
        private int myYear;
        private bool myNullData;

        public int Second { get; set; }

        public int Minute { get; set; }

        public int Hour { get; set; }

        public int Day { get; set; }

        public int Month { get; set; }

        public int Year { get; set; }

        public bool NullData { get; set; }

        public DateTime DateTime
        {
            get
            {
                // A zero year, month or day is raised to 1, so an unset record still converts: all
                // zeros becomes 0001-01-01 00:00:00. Hour, minute and second are passed as stored.
                return new DateTime(Math.Max(1, Year), Math.Max(1, Month), Math.Max(1, Day), Hour, Minute, Second);
            }
            set
            {
                Year = value.Year;
                Month = value.Month;
                Day = value.Day;
                Hour = value.Hour;
                Minute = value.Minute;
                Second = value.Second;
                NullData = false;
            }
        }

        public ClZeit()
        {
            NullData = true;
        }

        /// <summary>die um Stunden und Minuten verschobene Zeit</summary>
        public ClZeit Add(int hour, int minute)
        {
            ClZeit zeit = new ClZeit();
            // The shift rolls over through DateTime: 23:50 plus 0 h 20 min gives 00:10 on the next
            // day. The original object is left unchanged.
            zeit.DateTime = DateTime.AddHours(hour).AddMinutes(minute);
            return zeit;
        }

        public override string ToString()
        {
            return Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0');
        }
    }
}
