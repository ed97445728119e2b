/*
 * Holds a computed distance and course, and formats both to one decimal place as nautical miles
 * and degrees.
 */
using System;

namespace ALRATO.Navigation
{
    public class DistanceResult
    {
        public double Distance { get; private set; }
        public double Course { get; private set; }

        public DistanceResult(double distance, double course)
        {
            this.Distance = distance;
            this.Course = course;
        }

        public override string ToString()
        {
            return String.Format("{0} nm / {1}°", Distance.ToString("F1"), Course.ToString("F1"));
        }
    }
}
