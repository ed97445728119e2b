/*
 * Serializable bundle of a frequency, a channel group, a payload typed only as object together
 * with its AusgabeType, and an IsSqlTest flag. All values are set once by the constructor.
 */
using System;
using System.Runtime.Serialization;
using FunkCommon.Renbelix;

namespace FunkCommon.Sprechfunk
{
    [Serializable]
    [DataContract]
    public class SprechfunkDaten
    {
        public SprechfunkDaten(long frequency, eKanalgruppe kanalgruppe, AusgabeType typ, object daten, bool isSqlTest)
        {
            Frequency = frequency;
            Kanalgruppe = kanalgruppe;
            DatenTyp = typ;
            Daten = daten;
            IsSqlTest = isSqlTest;
        }

        [DataMember]
        public long Frequency { get; private set; }

        [DataMember]
        public AusgabeType DatenTyp { get; private set; }

        [DataMember]
        public object Daten { get; private set; }

        [DataMember]
        public eKanalgruppe Kanalgruppe { get; private set; }

        [DataMember]
        public bool IsSqlTest { get; private set; }


        /// <summary>
        /// The only way to change a value after construction, and it touches IsSqlTest alone.
        /// </summary>
        public void SetIsSqlTest(bool isSqlTest)
        {
            IsSqlTest = isSqlTest;
        }
    }
}
