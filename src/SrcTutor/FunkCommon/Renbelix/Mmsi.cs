using System;
using System.Linq;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// MMSI (Maritime Mobile Service Identity): 9 Ziffern.
    /// Schiff: erste Ziffer 1-9; Gruppe: "0" + MID; Küstenfunkstelle (KuFuSt): "00" + MID. Leer/nur Nullen: keine Adresse.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Mmsi
    {
        public const int Length = 9;

        [DataMember]
        private string nr;

        public static Mmsi Null
        {
            get { return new Mmsi(""); }
        }

        public Mmsi(string nr)
        {
            this.nr = (nr ?? "").Trim();
        }

        public Mmsi(int nr)
            : this(nr.ToString().PadLeft(Length, '0'))
        {
        }

        public string Nr
        {
            get { return nr ?? ""; }
        }

        public long Value
        {
            get
            {
                long value;
                return long.TryParse(Nr, out value) ? value : 0;
            }
        }

        public static Mmsi CreateAllStation()
        {
            return new Mmsi("");
        }

        public Mmsi Clone()
        {
            return new Mmsi(Nr);
        }

        public bool IsEmpty()
        {
            return Nr.All(c => c == '0' || c == ' ' || c == '_');
        }

        public bool IsKuFuSt()
        {
            return !IsEmpty() && Nr.StartsWith("00");
        }

        public bool IsGroup()
        {
            return !IsEmpty() && Nr.StartsWith("0") && !Nr.StartsWith("00");
        }

        public bool IsIndividual()
        {
            return !IsEmpty() && !IsGroup();
        }

        public static bool IsGroup(string nr)
        {
            return IsValid(nr) && new Mmsi(nr).IsGroup();
        }

        public static bool IsIndividual(string nr)
        {
            return IsValid(nr) && new Mmsi(nr).IsIndividual();
        }

        private static bool IsValid(string nr)
        {
            return nr != null && nr.Length == Length && nr.All(char.IsDigit);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Mmsi;
            if (other == null)
            {
                return false;
            }

            if (IsEmpty() || other.IsEmpty())
            {
                return IsEmpty() && other.IsEmpty();
            }

            return Nr.PadLeft(Length, '0') == other.Nr.PadLeft(Length, '0');
        }

        public override int GetHashCode()
        {
            return IsEmpty() ? 0 : Nr.PadLeft(Length, '0').GetHashCode();
        }

        public override string ToString()
        {
            return Nr;
        }
    }
}
