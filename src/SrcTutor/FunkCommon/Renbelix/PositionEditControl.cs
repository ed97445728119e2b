using System.Drawing;
using System.Windows.Forms;
using MaskedPasswordText;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Eingabe einer Position (Breite und Länge) in den Ruf-Editoren.
    /// </summary>
    public class PositionEditControl : UserControl
    {
        private readonly MaskedPositionInput maskedBreite;
        private readonly MaskedPositionInput maskedLaenge;

        public PositionEditControl()
        {
            maskedBreite = new MaskedPositionInput { RichtungsTyp = MaskedPositionInput.Typ.breite, Location = new Point(0, 0), Size = new Size(100, 24), Name = "maskedBreite" };
            maskedLaenge = new MaskedPositionInput { RichtungsTyp = MaskedPositionInput.Typ.laenge, Location = new Point(105, 0), Size = new Size(110, 24), Name = "maskedLaenge" };
            Controls.Add(maskedBreite);
            Controls.Add(maskedLaenge);
            Size = new Size(215, 24);
            SetPosition(new Position());
        }

        public void SetPosition(Position position)
        {
            maskedBreite.SetTeilPosition(new MaskedPositionInput.TeilPosition
            {
                Grad = position.BreiteGrad,
                Minute = position.BreiteMin,
                Zehntel = position.BreiteDecimal,
                Richtung = position.BreiteRichtung == Position.eBreiteRichtung.N ? 'N' : 'S'
            });
            maskedLaenge.SetTeilPosition(new MaskedPositionInput.TeilPosition
            {
                Grad = position.LaengeGrad,
                Minute = position.LaengeMin,
                Zehntel = position.LaengeDecimal,
                Richtung = position.LaengeRichtung == Position.eLaengeRichtung.E ? 'E' : 'W'
            });
        }

        public Position GetPosition()
        {
            var breite = maskedBreite.GetTeilPosition();
            var laenge = maskedLaenge.GetTeilPosition();
            return new Position
            {
                BreiteGrad = breite.Grad,
                BreiteMin = breite.Minute,
                BreiteDecimal = breite.Zehntel,
                BreiteRichtung = breite.Richtung == 'N' ? Position.eBreiteRichtung.N : Position.eBreiteRichtung.S,
                LaengeGrad = laenge.Grad,
                LaengeMin = laenge.Minute,
                LaengeDecimal = laenge.Zehntel,
                LaengeRichtung = laenge.Richtung == 'E' ? Position.eLaengeRichtung.E : Position.eLaengeRichtung.W
            };
        }
    }
}
