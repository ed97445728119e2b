/*
 * Holds an ATIS number as a string, either given by the caller or generated at random, with a
 * format check and conversion to a call sign through AtisToCallSignConverter.
 */
using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace FunkCommon.Sprechfunk
{
    [Serializable]
    [DataContract]
    public class Atis
    {
        private static readonly Random Zufall = new Random();

        [DataMember]
        public string Nummer { get; private set; }

        public Atis()
        {
            Nummer = GetRandomAtisNummer();
        }

        /// <summary>
        /// No validation happens here; IsKorrekt reports validity later.
        /// </summary>
        public Atis(string nummer)
        {
            Nummer = nummer;
        }

        public bool IsKorrekt
        {
            get { return IsAtisKennung(Nummer); }
        }

        public static bool IsAtisKennung(string zuTestendeNr)
        {
            if (string.IsNullOrEmpty(zuTestendeNr))
            {
                return false;
            }

            // The loop checks every character without stopping early; char.IsNumber also accepts
            // Unicode numeric characters beyond 0 to 9.
            var korrekt = zuTestendeNr.Length == 10;

            foreach (var chr in zuTestendeNr)
            {
                if (!char.IsNumber(chr))
                {
                    korrekt = false;
                }
            }

            return korrekt;
        }

        /// <summary>
        /// Builds ten characters: the fixed four-character prefix, a value 01 to 25 from Next(1,
        /// 26) padded by D2, then four digits 0 to 8, since Next's upper bound is exclusive.
        /// </summary>
        public static string GetRandomAtisNummer()
        {
            var atisnr = "9211";

            var nr = Zufall.Next(1, 26).ToString("D2");

            atisnr += nr;

            for (var i = 0; i < 4; i++)
            {
                atisnr += Zufall.Next(0, 9).ToString(CultureInfo.InvariantCulture);
            }

            return atisnr;
        }

        public string GetCallSign()
        {
            return AtisToCallSignConverter.GetCallSign(Nummer);
        }

        public override string ToString()
        {
            return Nummer;
        }
    }
}
