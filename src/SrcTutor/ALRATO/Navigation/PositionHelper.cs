/*
 * Converts degree-and-minute pairs to signed decimal degrees, where the sign of the degree sets
 * the sign of the result. Also converts between degrees and radians.
 */
using System;

namespace ALRATO.Navigation
{
    public static class PositionHelper
    {
        public static double GradToDez(int grad, double minuten)
        {
            double erg = Math.Abs(grad) + minuten / 60;
            if (grad >= 0)
                return erg;

            return -erg;
        }

        public static double GradToRad(double grad)
        {
            return (grad * (Math.PI)) / 180;
        }

        public static double RadToGrad(double rad)
        {
            return (rad * 180) / Math.PI;
        }
    }
}
