using System;
using System.Globalization;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Position eines Renbelix-Rufs: Breite/Länge in Grad, Minuten und Minutenbruchteil (BreiteDecimal/LaengeDecimal, 0 bis unter 1),
    /// dazu die Uhrzeit (UTC) der Position.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Position
    {
        public enum eBreiteRichtung
        {
            N,
            S
        }

        public enum eLaengeRichtung
        {
            E,
            W
        }

        [DataMember]
        public int BreiteGrad { get; set; }

        [DataMember]
        public int BreiteMin { get; set; }

        [DataMember]
        public decimal BreiteDecimal { get; set; }

        [DataMember]
        public eBreiteRichtung BreiteRichtung { get; set; }

        [DataMember]
        public int LaengeGrad { get; set; }

        [DataMember]
        public int LaengeMin { get; set; }

        [DataMember]
        public decimal LaengeDecimal { get; set; }

        [DataMember]
        public eLaengeRichtung LaengeRichtung { get; set; }

        [DataMember]
        public DateTime Zeit { get; set; }

        public bool IsEmpty
        {
            get
            {
                return BreiteGrad == 0 && BreiteMin == 0 && BreiteDecimal == 0
                    && LaengeGrad == 0 && LaengeMin == 0 && LaengeDecimal == 0;
            }
        }

        public bool IsZeitEmpty
        {
            get { return Zeit == default(DateTime); }
        }

        public string BreiteAsString(int nachkommastellen, bool richtungVorne)
        {
            return AsString(BreiteGrad, 2, BreiteMin, BreiteDecimal, BreiteRichtung.ToString(), nachkommastellen, richtungVorne);
        }

        public string LaengeAsString(int nachkommastellen, bool richtungVorne)
        {
            return AsString(LaengeGrad, 3, LaengeMin, LaengeDecimal, LaengeRichtung.ToString(), nachkommastellen, richtungVorne);
        }

        private static string AsString(int grad, int gradStellen, int min, decimal bruchteil, string richtung, int nachkommastellen, bool richtungVorne)
        {
            decimal minuten = min + bruchteil;
            string format = "00" + (nachkommastellen > 0 ? "." + new string('0', nachkommastellen) : "");
            string text = grad.ToString().PadLeft(gradStellen, '0') + "°" + minuten.ToString(format, CultureInfo.InvariantCulture) + "'";
            return richtungVorne ? richtung + " " + text : text + richtung;
        }

        public override string ToString()
        {
            return BreiteAsString(3, false) + " " + LaengeAsString(3, false);
        }
    }
}
