using System;

namespace Jalrotor.Framework.Devices.Iow
{
    internal static class ValueConverter
    {
        /// <summary>
        /// Converts three BCD coded values into a signed integer
        /// </summary>
        /// <param name="bcdDigit0And1">Digit0 is low nibble, digit1 is high nibble of this value</param>
        /// <param name="bcdDigit2And3">Digit2 is low nibble, digit3 is high nibble of this value</param>
        /// <param name="bcdDigit4And5">Digit4 is low nibble, digit5 is bits 4-6; bit 7 set means a positive value</param>
        /// <returns></returns>
        public static int Convert2Long(int bcdDigit0And1, Int32 bcdDigit2And3, Int32 bcdDigit4And5)
        {
            int digit0, digit1, digit2, digit3, digit4, digit5;

            digit0 = BcdValue2Long(bcdDigit0And1, 0);
            digit1 = BcdValue2Long(bcdDigit0And1, 1);
            digit2 = BcdValue2Long(bcdDigit2And3, 0);
            digit3 = BcdValue2Long(bcdDigit2And3, 1);
            // Bit 7 is the sign, so it is masked off before digit 5 is read.
            digit4 = BcdValue2Long((bcdDigit4And5 & 0x7F), 0);
            digit5 = BcdValue2Long((bcdDigit4And5 & 0x7F), 1);

            var iRetVal = 0;

            int iTMP;

            iTMP = digit0;
            iRetVal += iTMP;

            iTMP = digit1*10;
            iRetVal += iTMP;

            iTMP = digit2*100;
            iRetVal += iTMP;

            iTMP = digit3*1000;
            iRetVal += iTMP;

            iTMP = digit4*10000;
            iRetVal += iTMP;

            iTMP = digit5*100000;
            iRetVal += iTMP;


            // Bit 7 clear means negative, e.g. 0x34, 0x12, 0x85 give 51234, while 0x05 last gives
            // -51234.
            if ((bcdDigit4And5 & 0x80) != 0x80)
                iRetVal *= -1;

            return iRetVal;
        }

        private static int BcdValue2Long(int value, int BcdIndex)
        {
            var val = value;

            var shr = 4*BcdIndex;
            val >>= shr;
            val &= 0x0F;

            return (val);
        }


        public static string Int2DigymyDisplayFormat(int i2Display)
        {
            // Pads to six digits with the culture's group separator, e.g. 51234 shows as "051,234"
            // in en-US.
            return (string.Format("{0:000,000}", i2Display));
        }
    }
}
