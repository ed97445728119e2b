using System;
using System.Runtime.Serialization;
using FunkCommon.Renbelix;

namespace FunkCommon.RufSpeicher
{
    /// <summary>
    /// Eintrag im Adressbuch: Name und MMSI einer Funkstelle.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AdressbuchEintrag
    {
        public AdressbuchEintrag()
            : this("", new Mmsi(""))
        {
        }

        public AdressbuchEintrag(string name, Mmsi mmsi)
        {
            Name = name;
            Mmsi = mmsi;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public Mmsi Mmsi { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
