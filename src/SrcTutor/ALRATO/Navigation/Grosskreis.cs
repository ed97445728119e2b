/* Distanz und Richtung von zwei Koordinaten auf der Grosskreis-Route
 * berechnen. */


using System;
using FunkCommon.Renbelix;

namespace ALRATO.Navigation
{
    public static class Grosskreis
    {
        /// <summary>
        /// Applies the spherical law of cosines to the two colatitudes and the longitude gap. For
        /// example, A at 0°/0° and B at 0°/1°E give a central angle of 1°, which is 60 nm, and a
        /// course of 90°.
        /// </summary>
        public static DistanceResult Calc(ALRATO.Navigation.Position positionA, ALRATO.Navigation.Position positionB)
        {

            double n1phi = positionA.Phi;
            double n1lambda = positionA.Lambda; ;
            double n2phi = positionB.Phi;
            double n2lambda = positionB.Lambda;

            double deltaLambda = PositionHelper.GradToRad(GetDeltaGrad(n2lambda, n1lambda));
            double c = PositionHelper.GradToRad(90 - n2phi);
            double b = PositionHelper.GradToRad(90 - n1phi);

            double a = Math.Acos(Math.Cos(c) * Math.Cos(b) + Math.Sin(c) * Math.Sin(b) * Math.Cos(deltaLambda));
            double distance = PositionHelper.RadToGrad(a) * 60;
            // This is the angle at A from the same law, in the range 0..180°. Identical positions
            // make sin(a) zero here.
            double alpha = PositionHelper.RadToGrad(Math.Acos((Math.Cos(c) - Math.Cos(b) * Math.Cos(a)) / (Math.Sin(b) * Math.Sin(a))));

            // A negative sine of the signed longitude difference means B lies westward, so the
            // course is mirrored to 360 − alpha.
            if (Math.Sin(PositionHelper.GradToRad(n2lambda - n1lambda)) < 0) alpha = 360 - alpha;
            return new DistanceResult(distance, alpha);
        }

        public static double GetDeltaGrad(double a, double b)
        {
            return Math.Abs(a - b);
        }
    }
}
