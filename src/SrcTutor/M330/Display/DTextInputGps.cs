/*
 * Single masked field holding latitude and longitude, separated by two spaces; RealText packs it
 * into a compact form and IsInputValid checks the parsed result.
 */
using System;
using System.Timers;
using CommonLib;
using CommonLib.Log;

namespace M330.Display
{
    public class DTextInputGps : DTextInputMasked
    {
        private const string InitMaskLatitude = "--°--.----N";
        private const string InitMaskLongitude = "---°--.----W";        

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }


        public string RealText
        {
            get
            {
                // Needs at least 25 characters, or Substring throws. It keeps the 11-character
                // latitude, drops the spaces at 11 and 12, takes the three places at 13 to 15,
                // puts "D" in place of the character at 16 (the ° in the mask) and appends the
                // eight characters from 17, giving 23 characters.
                return Text.Substring(0, 11) + Text.Substring(13, 3) + "D" + Text.Substring(17, 1)+Text.Substring(18, 7);
            }
        }

        public override bool IsInputValid
        {
            // Compared by absolute value, so a parsed latitude of 90000000 or -90000000 makes the
            // input invalid.
            get { return Math.Abs(GeoLib.FromNMEA50(RealText).latitude) != 90000000; }
        }

        /// <summary>Breite und Länge in einem Feld: "--°--.----N  ---°--.----W".</summary>
        public DTextInputGps()
        {
            // Mask is set before Text so the masked cursor setter sees a mask if the text setter
            // moves the cursor.
            Mask = InitMaskLatitude + "  " + InitMaskLongitude;
            Text = Mask;
        }
    }
}
