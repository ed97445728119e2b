/*
 * Stores a latitude (Phi) and a longitude (Lambda) as signed degrees, minutes and a decimal part
 * added to the minutes. Phi and Lambda expose them as decimal degrees through
 * PositionHelper.GradToDez. Equals compares degrees and minutes only. Clone copies all six fields,
 * so a caller can change the copy.
 */
using System;

namespace ALRATO.Navigation
{
    public class Position
    {
        /// <summary>
        /// The sign of a degree field carries the hemisphere: negative means south or west. Both
        /// ToString and GradToDez read it that way.
        /// </summary>
        public int PhiGrad;
        public int PhiMinuten;
        /// <summary>
        /// This value is added straight to the minutes before conversion, so 30 minutes plus 0.5
        /// counts as 30.5 minutes.
        /// </summary>
        public decimal PhiZehntel;
        public int LambdaGrad;
        public int LambdaMinuten;
        public decimal LambdaZehntel;

        /// <summary>
        /// For example, -10° 30' gives -(10 + 30/60) = -10.5. At 0° the sign of the minutes carries
        /// through instead, so 0° -30' gives -0.5.
        /// </summary>
        public double Phi { get { return PositionHelper.GradToDez(PhiGrad, (double)(PhiMinuten + PhiZehntel)); } }
        public double Lambda { get { return PositionHelper.GradToDez(LambdaGrad, (double)(LambdaMinuten + LambdaZehntel)); } }

        /// <summary>
        /// This constructor leaves both decimal-part fields at zero.
        /// </summary>
        public Position(int phiGrad, int phiMinuten, int lambdaGrad, int lambdaMinuten)
        {
            PhiGrad = phiGrad;
            PhiMinuten = phiMinuten;
            LambdaGrad = lambdaGrad;
            LambdaMinuten = lambdaMinuten;
        }

        public Position(int phiGrad, int phiMinuten, decimal phiZehntel, int lambdaGrad, int lambdaMinuten, decimal lambdaZehntel)
        {
            PhiGrad = phiGrad;
            PhiMinuten = phiMinuten;
            PhiZehntel = phiZehntel;
            LambdaGrad = lambdaGrad;
            LambdaMinuten = lambdaMinuten;
            LambdaZehntel = lambdaZehntel;
        }

        public override string ToString()
        {
            // The decimal parts of the minutes are not printed. The hemisphere letter comes only
            // from the degree sign.
            return String.Format("{0}°{1}'{2} {3}°{4}'{5}",
                Math.Abs(PhiGrad).ToString("D2"),
                Math.Abs(PhiMinuten).ToString("D2"),
                PhiGrad >= 0 ? "N" : "S",
                Math.Abs(LambdaGrad).ToString("D3"),
                Math.Abs(LambdaMinuten).ToString("D2"),
                LambdaGrad >= 0 ? "E" : "W");
        }

        public override bool Equals(object other)
        {
            var otherPosition =  other as Position;
            if (otherPosition == null)
            {
                return false;
            }

            // Degrees are reduced modulo 180 and 360 before comparing. C# % keeps the sign, so
            // -180 and 180 stay distinct except for the case below.
            var thisPhiGrad = this.PhiGrad%180;
            var otherPhiGrad = otherPosition.PhiGrad%180;

            var thisLambdaGrad = this.LambdaGrad%360;
            var otherLambdaGrad = otherPosition.LambdaGrad%360;

            //180 = 180
            if (Math.Abs(thisLambdaGrad) == 180 && Math.Abs(otherLambdaGrad) == 180)
            {
                // Treats longitudes of +180 and -180 as the same meridian by making both values
                // equal.
                thisLambdaGrad = otherLambdaGrad;
            }

            // The decimal-part fields are not compared, so positions that differ only in them
            // count as equal.
            return (
                thisPhiGrad == otherPhiGrad &&
                PhiMinuten == otherPosition.PhiMinuten &&
                thisLambdaGrad == otherLambdaGrad &&
                LambdaMinuten == otherPosition.LambdaMinuten
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        internal Position Clone()
        {
            return new Position(PhiGrad, PhiMinuten, PhiZehntel, LambdaGrad, LambdaMinuten, LambdaZehntel);
        }
    }
}
