/*
 * Computes the rhumb-line (Mercator) course and distance between two positions.
 * FunkCommon.Renbelix positions are first converted into the signed Position form. The Position
 * overload clones both inputs and returns distance 0 with a NaN course when they are equal.
 * Otherwise it moves a pole position onto the other position's longitude. It then takes the
 * latitude and longitude differences in minutes and derives the course from the longitude
 * difference over the difference in meridional parts. The distance is the latitude difference
 * divided by the cosine of the course; near east or west courses it falls back to Grosskreis.
 */
using System;
using FunkCommon.Renbelix;

namespace ALRATO.Navigation
{
    public static class VergroesserteBreite
    {
        public static DistanceResult Calc(FunkCommon.Renbelix.Position origPositionA, FunkCommon.Renbelix.Position origPositionB)
        {
            var positionA = ConvertPosition(origPositionA);
            var positionB = ConvertPosition(origPositionB);

            return Calc(positionA, positionB);
        }

        public static DistanceResult Calc(ALRATO.Navigation.Position origPositionA, ALRATO.Navigation.Position origPositionB)
        {
            // Clones are needed because AdjustPositionForPole writes into the longitude fields,
            // and the caller's objects must stay unchanged.
            var positionA = origPositionA.Clone();
            var positionB = origPositionB.Clone();
            if (positionA.Equals(positionB))
            {
                return new DistanceResult(0, Double.NaN);
            }

            // Only a latitude of exactly +90° 0' matches, since Math.Abs(90) is just 90. The
            // pole's longitude is copied from the other position, so the longitude difference
            // becomes zero and the course runs along a meridian.
            AdjustPositionForPole(positionA, positionB);

            double phiA = positionA.Phi;
            double lambdaA = positionA.Lambda;

            double phiB = positionB.Phi;
            double lambdaB = positionB.Lambda;

            double deltaPhi = GetDeltaInMinutes(phiA, phiB);
            // Passing true lets the longitude difference cross the 180° meridian when that way is
            // shorter.
            double deltaLambda = GetLambdaDeltaInMinutes(lambdaA, lambdaB, true);

            double verBreiteA = CalcVerBreite(phiA);
            double verBreiteB = CalcVerBreite(phiB);
            double verBreiteDelta = verBreiteB - verBreiteA;

            double alpha = CalcCourse(deltaLambda, deltaPhi, verBreiteDelta);
            double distance = CalcDistance(deltaPhi, alpha, positionA, positionB);

            return new DistanceResult(distance, alpha);
        }

        private static void AdjustPositionForPole(Position positionA, Position positionB)
        {
            //North pole from Position A
            if (positionA.PhiGrad == Math.Abs(90) && positionA.PhiMinuten == 0)
            {
                positionA.LambdaGrad = positionB.LambdaGrad;
                positionA.LambdaMinuten = positionB.LambdaMinuten;
            }

            //North pole from Position B
            if (positionB.PhiGrad == Math.Abs(90) && positionB.PhiMinuten == 0)
            {
                positionB.LambdaGrad = positionA.LambdaGrad;
                positionB.LambdaMinuten = positionA.LambdaMinuten;
            }
        }

        /// <summary>
        /// Returns the meridional part in arc minutes: ln(tan(45° + φ/2)) × 10800/π. For example, φ
        /// = 0 gives ln(tan 45°) = ln 1 = 0, and φ = 60° gives about 4527 minutes.
        /// </summary>
        private static double CalcVerBreite(double phi)
        {
            double tmpErg = 45.0 + phi / 2;
            tmpErg = PositionHelper.GradToRad(tmpErg);
            tmpErg = Math.Tan(tmpErg);
            tmpErg = Math.Log(tmpErg);
            tmpErg *= (180 * 60) / Math.PI;

            return tmpErg;
        }

        /// <summary>
        /// atan gives the angle from the meridian in -90..90. The signs of b and l pick the
        /// quadrant: north-east keeps it, south-east gives 180 − it, south-west 180 + it, and
        /// north-west 360 − it. When deltaVerBreite is 0, atan of ±infinity yields 90°, so due east
        /// comes out as 90 and due west as 270. For example, l = 60 and deltaVerBreite = 60 with b
        /// &gt; 0 give 45°.
        /// </summary>
        private static double CalcCourse(double l, double b, double deltaVerBreite)
        {
            double alphaTemp = Math.Atan(l / deltaVerBreite);
            alphaTemp = PositionHelper.RadToGrad(alphaTemp);

            double alpha = 0;
            if (b >= 0 && l >= 0)
            {
                alpha = Math.Abs(alphaTemp);
            }
            else if (b < 0 && l >= 0)
            {
                alpha = 180 - Math.Abs(alphaTemp);
            }
            else if (b < 0 && l < 0)
            {
                alpha = 180 + Math.Abs(alphaTemp);
            }
            else if (b >= 0 && l < 0)
            {
                alpha = 360 - Math.Abs(alphaTemp);
            }

            return alpha;
        }

        /// <summary>
        /// The distance in nautical miles is |Δφ in minutes / cos(course)|. For example, Δφ = 60'
        /// on course 60° gives 120 nm. Within 0.01° of 90 or 270 the cosine nears zero, so the
        /// Grosskreis distance of the adjusted clones is returned instead.
        /// </summary>
        private static double CalcDistance(double b, double alpha, Position positionA, Position positionB)
        {
            if (Math.Abs(alpha - 270) < 0.01 || Math.Abs(alpha - 90) < 0.01)
            {
                return Grosskreis.Calc(positionA, positionB).Distance;
            }

            return Math.Abs(b / Math.Cos(PositionHelper.GradToRad(alpha)));
        }

        /// <summary>
        /// Calculates the Lambda delta in minutes between two positions.
        /// If you use longitude +/- positions you have to set checkOtherDirection to
        /// true, because the shortest way is not supported in this formula.
        /// </summary>
        /// <param name="grad1"></param>
        /// <param name="grad2"></param>
        /// <param name="checkOtherDirection">Adjust direction if +/- positions are used</param>
        /// <returns></returns>
        private static double GetLambdaDeltaInMinutes(double grad1, double grad2, bool checkOtherDirection)
        {
            // When the signs differ, the negative longitude is shifted to its 0..360 form (for
            // example, -170 becomes 190), and the smaller absolute result wins. From 170 to -170
            // the direct value is -20400 minutes, but 170 to 190 gives +1200, which is eastward
            // and kept.
            double erg1 = (grad2 - grad1) * 60;
            if (checkOtherDirection)
            {
                if ((grad1 >= 0 && grad2 < 0) || (grad2 >= 0 && grad1 < 0))
                {
                    double erg2 = 0;
                    if (grad1 < 0)
                    {
                        erg2 = GetDeltaInMinutes(180 - Math.Abs(grad1) + 180, grad2);
                    }

                    if (grad2 < 0)
                    {
                        var gradt2 = 180 - Math.Abs(grad2) + 180;
                        erg2 = GetDeltaInMinutes(grad1, gradt2);
                    }

                    if (Math.Abs(erg2) < Math.Abs(erg1))
                    {
                        erg1 = erg2;
                    }
                }
            }

            return erg1;
        }

        private static double GetDeltaInMinutes(double grad1, double grad2)
        {
            return (grad2 - grad1) * 60;
        }

        private static Position ConvertPosition(FunkCommon.Renbelix.Position positionRenbelix)
        {
            // Each direction enum becomes a sign on the degrees. When the degrees are zero, the
            // sign moves onto the minutes and the decimal part instead, so 0° 30' S becomes 0 and
            // -30, which matches GradToDez.
            int breitegrad = positionRenbelix.BreiteRichtung == FunkCommon.Renbelix.Position.eBreiteRichtung.N ? 1 : -1;
            int phiG = positionRenbelix.BreiteGrad * breitegrad;
            int phiM = positionRenbelix.BreiteMin * (phiG == 0 ? breitegrad : 1);
            decimal phiZ = positionRenbelix.BreiteDecimal * (phiG == 0 ? breitegrad : 1);

            int lambdagrad = positionRenbelix.LaengeRichtung == FunkCommon.Renbelix.Position.eLaengeRichtung.E ? 1 : -1;
            int lambdaG = positionRenbelix.LaengeGrad * lambdagrad;
            int lambdaM = positionRenbelix.LaengeMin * (lambdaG == 0 ? lambdagrad : 1);
            decimal lambdaZ = positionRenbelix.LaengeDecimal * (lambdaG == 0 ? lambdagrad : 1);

            return new Position(phiG, phiM, phiZ, lambdaG, lambdaM, lambdaZ);
        }
    }
}
