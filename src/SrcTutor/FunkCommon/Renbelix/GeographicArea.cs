using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Gebiet eines Geographic-Area-Rufs: Ecke (Grad, Richtung) und Ausdehnung (Delta in Grad).
    /// </summary>
    [Serializable]
    [DataContract]
    public class GeographicArea
    {
        [DataMember]
        public int LatDegrees { get; set; }

        [DataMember]
        public int LatDelta { get; set; }

        [DataMember]
        public Position.eBreiteRichtung LatDirection { get; set; }

        [DataMember]
        public int LonDegrees { get; set; }

        [DataMember]
        public int LonDelta { get; set; }

        [DataMember]
        public Position.eLaengeRichtung LonDirection { get; set; }

        public bool IsEmpty
        {
            get { return LatDelta == 0 && LonDelta == 0; }
        }
    }
}
