/*
 * Turns a ten-character ATIS number into a call sign: a letter for characters 2 to 4, a letter for
 * characters 5 and 6, then the last four characters unchanged. Example: "9211034567" gives "D" for
 * "211", "C" for "03" and then "4567", so "DC4567".
 */
using System;
using System.Globalization;
using System.Text;

namespace FunkCommon.Sprechfunk
{
    public static class AtisToCallSignConverter
    {
        public static string GetCallSign(string atisNr)
        {
            var csb = new StringBuilder();

            if (string.IsNullOrEmpty(atisNr) || atisNr.Length != 10)
            {
                throw new ArgumentException("Ungültige Länge der ATIS Nummer");
            }

            if (!atisNr.StartsWith("9"))
            {
                throw new ArgumentException("ATIS Nummern müssen mit '9' beginnen.");
            }

            // A three-character group the resolver does not know makes MidResolver throw.
            var sMid = atisNr.Substring(1, 3);
            var flagge = MidResolver.GetLetterFromMid(sMid);
            csb.Append(flagge);

            // Non-digit characters here make int.Parse throw FormatException; values outside 1 to
            // 26 throw ArgumentOutOfRangeException.
            var buchstabe = GetLetterFromNumber(atisNr.Substring(4, 2));
            csb.Append(buchstabe);

            //7-10  4 Ziffern zwischen 0000 und 9999
            var datum = atisNr.Substring(6, 4);
            csb.Append(datum);

            return csb.ToString();
        }

        private static string GetLetterFromNumber(string number)
        {
            return GetLetterFromNumber(int.Parse(number));
        }

        private static string GetLetterFromNumber(int number)
        {
            if (number < 1)
            {
                throw new ArgumentOutOfRangeException("Buchstabenzahl zu klein");
            }

            if (number > 26)
            {
                throw new ArgumentOutOfRangeException("Buchstabenzahl zu groß");
            }

            // Offsets from 'A', so 1 gives 'A' and 26 gives 'Z'.
            return ((char)('A' + number - 1)).ToString(CultureInfo.InvariantCulture);
        }
    }
}
