using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MaskedPasswordText
{
    /// <summary>
    /// Eingabefeld für eine Breite (00°00.000'N) oder Länge (000°00.000'E).
    /// Als ValidatingType dient TeilPositionBreite bzw. TeilPositionLaenge: deren Parse prüft Format und Bereich.
    /// </summary>
    public class MaskedPositionInput : MaskedTextBox
    {
        public enum Typ
        {
            breite,
            laenge
        }

        public class TeilPosition
        {
            public int Grad { get; set; }
            public int Minute { get; set; }
            public decimal Zehntel { get; set; }
            public char Richtung { get; set; }

            private static readonly Regex Muster = new Regex(@"^\s*(\d+)\s*°\s*(\d+)\s*[.,]\s*(\d+)\s*'\s*([A-Za-z])\s*$");

            protected static TeilPosition Parse(string text, int maxGrad, string richtungen)
            {
                var m = Muster.Match(text ?? "");
                if (!m.Success)
                {
                    throw new FormatException("Position hat kein korrektes Format: " + text);
                }

                var tp = new TeilPosition
                {
                    Grad = int.Parse(m.Groups[1].Value),
                    Minute = int.Parse(m.Groups[2].Value),
                    Zehntel = decimal.Parse("0." + m.Groups[3].Value, CultureInfo.InvariantCulture),
                    Richtung = char.ToUpperInvariant(m.Groups[4].Value[0])
                };

                if (tp.Grad > maxGrad || tp.Minute >= 60 || (tp.Grad == maxGrad && (tp.Minute > 0 || tp.Zehntel > 0)) || richtungen.IndexOf(tp.Richtung) < 0)
                {
                    throw new FormatException("Position außerhalb des Bereichs: " + text);
                }

                return tp;
            }
        }

        public class TeilPositionBreite : TeilPosition
        {
            public static TeilPositionBreite Parse(string text)
            {
                var tp = Parse(text, 90, "NS");
                return new TeilPositionBreite { Grad = tp.Grad, Minute = tp.Minute, Zehntel = tp.Zehntel, Richtung = tp.Richtung };
            }
        }

        public class TeilPositionLaenge : TeilPosition
        {
            public static TeilPositionLaenge Parse(string text)
            {
                var tp = Parse(text, 180, "EW");
                return new TeilPositionLaenge { Grad = tp.Grad, Minute = tp.Minute, Zehntel = tp.Zehntel, Richtung = tp.Richtung };
            }
        }

        private Typ richtungsTyp;

        public MaskedPositionInput()
        {
            RichtungsTyp = Typ.breite;
        }

        public Typ RichtungsTyp
        {
            get { return richtungsTyp; }
            set
            {
                richtungsTyp = value;
                Mask = value == Typ.breite ? "00°00.000'L" : "000°00.000'L";
                ValidatingType = value == Typ.breite ? typeof(TeilPositionBreite) : typeof(TeilPositionLaenge);
            }
        }

        /// <summary>
        /// Prüft den Text gegen den ValidatingType (Mono: MaskedTextBox.ValidateText fehlt); null, wenn er nicht passt.
        /// </summary>
        public new object ValidateText()
        {
            try
            {
                return GetTeilPosition();
            }
            catch (FormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// Ergebnis der Typprüfung beim Verlassen des Felds (Monos MaskedTextBox meldet es nicht: hier selbst gemeldet).
        /// </summary>
        public new event TypeValidationEventHandler TypeValidationCompleted;

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (ValidatingType != null)
            {
                var wert = ValidateText();
                var args = new TypeValidationEventArgs(ValidatingType, wert != null, wert, wert == null ? "Position hat kein korrektes Format" : "");
                TypeValidationCompleted?.Invoke(this, args);
                e.Cancel |= args.Cancel;
            }
        }

        public TeilPosition GetTeilPosition()
        {
            return RichtungsTyp == Typ.breite ? (TeilPosition)TeilPositionBreite.Parse(Text) : TeilPositionLaenge.Parse(Text);
        }

        public void SetTeilPosition(TeilPosition tp)
        {
            int gradStellen = RichtungsTyp == Typ.breite ? 2 : 3;
            int tausendstel = (int)Math.Round(tp.Zehntel * 1000m);
            Text = tp.Grad.ToString().PadLeft(gradStellen, '0') + "°" + tp.Minute.ToString("00") + Culture.NumberFormat.NumberDecimalSeparator + tausendstel.ToString("000") + "'" + tp.Richtung;
        }
    }
}
