/*
 * Nine-place input where every place is a placeholder; the Text setter packs the digits to the
 * front and keeps one trailing '-' as the next spot until all nine are filled. IsInputValid
 * accepts any content.
 */
using System;
using System.Text;
using CommonLib.Log;
using CommonLib;
using System.Timers;

namespace M330.Display
{
    public class DTextInputMmsi : DTextInputMasked
    {
        private const string _initMask = "---------";

        public override string Text
        {
            get
            { return base.Text; }
            set
            {
                base.Text = value;
                // Dashes are removed so the digits can be written back to consecutive placeholder
                // positions.
                var text = Text.Replace("-", "");

                var sb = new StringBuilder(base.Text.PadRight(_initMask.Length, '-'));
                for (var i = 0; i < text.Length; i++)
                    sb[GetRealIndex(i)] = text[i];

                // Cuts after the place of the next digit: "123" becomes "123-", the initial mask
                // becomes "-", nine digits keep all nine. Digits past the ninth all land on the
                // last place, which ends up holding the last one given.
                base.Text = sb.ToString().Substring(0, GetRealIndex(text.Length) + 1);

                // Invalidates even when nothing changed.
                Invalidate();
            }
        }

        public override bool IsInputValid
        {
            get { return true; }
        }

        public DTextInputMmsi()
        {
            // Set first so GetRealIndex maps against the nine placeholders rather than the current
            // text.
            Mask = _initMask;
            Text = _initMask;
        }
    }
}
