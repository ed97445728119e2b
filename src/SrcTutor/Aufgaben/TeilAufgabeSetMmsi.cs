using System;
using System.Runtime.Serialization;
using FunkCommon.Renbelix;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
    /// <summary>
    /// TeilaufgabeMMSI
    /// Setzt in der Abarbeitung die Property teilAufgabe.Mmsi
    /// Muss für andere UKWGeräte ersetzt werden
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeSetMmsi : TeilAufgabe
    {
        public const String AufgabenTypeName = "MMSI setzen (ALT)";

        private Mmsi mmsi;
        [DataMember]
        public Mmsi Mmsi
        {
            get { return mmsi; }
            set { mmsi = value; }
        }

        public override bool IsUserTeilaufgabe { get; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            var ukw = ausfuehrung.Geraet as FunkCommon.BasisUkwFunkGeraet;
            if (ukw == null)
                return NichtErfuellt("Das Gerät hat keine MMSI.");
            ukw.Mmsi = Mmsi;
            return Erfuellt();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
