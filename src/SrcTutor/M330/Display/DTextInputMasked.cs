/*
 * Base for inputs whose text follows a mask where '-' marks the places to fill and other
 * characters are fixed separators. The cursor setter steps right past fixed characters, and
 * GetRealIndex maps the n-th fillable place to its text position; the Gps, Mmsi and Time inputs
 * set Mask before Text so both work against the mask.
 */
using System.Timers;
using CommonLib;
using CommonLib.Log;

namespace M330.Display
{
    public abstract class DTextInputMasked : DTextInput
    {
        private const char MaskChar = '-';

        private string _oldMaskedValue;

        protected string Mask { get; set; }

        public override int CursorPosition
        {
            get { return base.CursorPosition; }
            set
            {
                // A null Mask or a value below 0 or above Text.Length leaves the cursor where it
                // is; Text.Length itself is accepted.
                if (Mask == null || value < 0 || value > Text.Length)
                    return;

                var i = 0;
                // With mask "--:--", value 2 hits ':' so i becomes 1 and the cursor lands on 3;
                // the scan stops at the end of the text or mask.
                while (value + i < Text.Length && value + i < Mask.Length && Mask[value + i] != MaskChar)
                    i++;

                base.CursorPosition = value + i;
            }
        }

        /// <summary>
        /// Gibt die Stelle im Text zurück, an der das index-te eingegebene Zeichen steht (Maskenstellen '-').
        /// </summary>
        protected int GetRealIndex(int index)
        {
            // Without a mask the current text is scanned instead.
            var mask = Mask ?? Text;
            var n = -1;
            // With "--:--", index 2 counts the placeholders at 0, 1 and 3 and returns 3; index 4
            // finds none and returns the last position, 4.
            for (var i = 0; i < mask.Length; i++)
                if (mask[i] == MaskChar && ++n == index)
                    return i;
            return mask.Length - 1;
        }
    }
}
