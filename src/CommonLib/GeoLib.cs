using System.Globalization;
using System.Text.RegularExpressions;

namespace CommonLib
{
    /// <summary>
    /// Umrechnung von Positionsangaben.
    /// </summary>
    public static class GeoLib
    {
        /// <summary>Breite/Länge in millionstel Grad; Breite ±90000000 = keine gültige Position.</summary>
        public struct GeoPosition
        {
            public int latitude;
            public int longitude;
        }

        /// <summary>Wert von latitude, wenn der Text keine gültige Position ist.</summary>
        public const int Ungueltig = 90000000;

        private static readonly Regex Format = new Regex(@"^(\d{2})\D(\d{2}\.\d+)([NS])\s*(\d{3})\D(\d{2}\.\d+)([EW])$");

        /// <summary>
        /// Liest eine Position "GG°MM.mmmmN GGGDMM.mmmmW" (Grad, Minuten mit Dezimalstellen, Halbkugel).
        /// </summary>
        public static GeoPosition FromNMEA50(string text)
        {
            var m = Format.Match(text ?? "");
            if (!m.Success)
                return new GeoPosition { latitude = Ungueltig };
            int latGrad = int.Parse(m.Groups[1].Value), lonGrad = int.Parse(m.Groups[4].Value);
            double latMin = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
            double lonMin = double.Parse(m.Groups[5].Value, CultureInfo.InvariantCulture);
            double lat = latGrad + latMin / 60, lon = lonGrad + lonMin / 60;
            if (latMin >= 60 || lonMin >= 60 || lat >= 90 || lon > 180)
                return new GeoPosition { latitude = Ungueltig };
            return new GeoPosition
            {
                latitude = (int)(lat * 1000000) * (m.Groups[3].Value == "S" ? -1 : 1),
                longitude = (int)(lon * 1000000) * (m.Groups[6].Value == "W" ? -1 : 1)
            };
        }
    }
}
