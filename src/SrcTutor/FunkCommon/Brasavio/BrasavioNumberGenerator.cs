/*
 * Creates random nine-digit Brasavio-C numbers and checks strings against that format; every
 * generated number passes the check because its fixed prefix does not start with '0'.
 */
using System;

namespace FunkCommon.Brasavio
{
    public static class BrasavioNumberGenerator
    {
        private static readonly Random Rnd = new Random();

        public static string CreateBrasavioC()
        {
            var nr = "4211";

            for (var i = 0; i < 5; i++)
            {
                nr += Rnd.Next(0, 10);
            }

            return nr;
        }

        /// <summary>
        /// A null argument throws on the Length access; any whitespace or non-digit character, a
        /// leading '0' or a length other than nine returns false.
        /// </summary>
        public static bool CheckBrasavioCNumber(string number)
        {
            if (number.Length != 9 || number.Trim().Length != 9)
            {
                return false;
            }

            for (var i = 0; i < 9; i++)
            {
                if (i == 0 && number[i] == '0')
                {
                    return false;
                }

                if (!char.IsDigit(number, i))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
