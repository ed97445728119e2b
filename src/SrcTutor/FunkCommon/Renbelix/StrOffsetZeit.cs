using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Zeitversatz zur UTC: Vorzeichen (+1/-1), Stunden, Minuten.
    /// </summary>
    [Serializable]
    [DataContract]
    public struct StrOffsetZeit
    {
        [DataMember]
        public int Vorzeichen { get; set; }

        [DataMember]
        public int Stunde { get; set; }

        [DataMember]
        public int Minute { get; set; }

        public static bool operator ==(StrOffsetZeit a, StrOffsetZeit b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(StrOffsetZeit a, StrOffsetZeit b)
        {
            return !a.Equals(b);
        }

        public override bool Equals(object obj)
        {
            return obj is StrOffsetZeit other && other.Vorzeichen == Vorzeichen && other.Stunde == Stunde && other.Minute == Minute;
        }

        public override int GetHashCode()
        {
            return (Vorzeichen * 100 + Stunde) * 100 + Minute;
        }
    }
}
