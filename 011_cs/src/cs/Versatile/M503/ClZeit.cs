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

        public DateTime DateTime { get; set; }
    }
}
