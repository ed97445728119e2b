using CommonLib.Extensions;
using CommonLib.Log;
using FunkCommon.Ais;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Aufgaben
{
    /// <summary>Relative position of a simulated AIS target: bearing and range from the own position,
    /// used instead of the absolute start position.</summary>
    [Serializable]
    [DataContract]
    public class AisRelativeStart
    {
        [Category("Relativer Start")]
        [Description("MMSI des AIS-Ziels, dessen absolute Startposition durch Peilung und Abstand ersetzt wird.")]
        [DisplayName("MMSI des Ziels")]
        [DataMember]
        public string MmsiNr { get; set; }

        [Category("Relativer Start")]
        [Description("Rechtweisende Peilung von der eigenen Position zur Startposition in Grad.")]
        [DisplayName("Peilung (°)")]
        [DataMember]
        public double BearingDeg { get; set; }

        [Category("Relativer Start")]
        [Description("Abstand von der eigenen Position zur Startposition in Seemeilen.")]
        [DisplayName("Abstand (sm)")]
        [DataMember]
        public double RangeNm { get; set; }
    }

    /// <summary>Teilaufgabe: AIS-Empfang – die konfigurierten Ziele senden für die angegebene Dauer.</summary>
    [DataContract][Serializable]
    public class TeilAufgabeEmpfangAis : TeilAufgabe
    {
        /// <summary>Typename of the part.</summary>
        public const string AufgabenTypeName = "Receive AIS targets";
        private const string CategoryAis = "AIS-Empfang";

        [Description("Zu simulierende AIS-Stationen. Startposition in Dezimalgrad (+ = N/E), Kurs rechtweisend in Grad, Fahrt in Knoten.")]
        [Category(CategoryAis)]
        [DisplayName("AIS-Ziele")]
        [DataMember]
        public List<AisSimulatedTarget> Targets { get; set; }

        [Description("Eigene Position (Breite in Dezimalgrad, + = N), auf die sich die relativen Starts beziehen. Leer = keine.")]
        [Category(CategoryAis)]
        [DisplayName("Eigene Breite")]
        [DataMember]
        public double? OwnLatitude { get; set; }

        [Description("Eigene Position (Länge in Dezimalgrad, + = E), auf die sich die relativen Starts beziehen. Leer = keine.")]
        [Category(CategoryAis)]
        [DisplayName("Eigene Länge")]
        [DataMember]
        public double? OwnLongitude { get; set; }

        [Description("Startpositionen als Peilung und Abstand von der eigenen Position (ersetzen den absoluten Start des Ziels mit derselben MMSI). Werden ohne eigene Breite/Länge ignoriert.")]
        [Category(CategoryAis)]
        [DisplayName("Relative Starts")]
        [DataMember]
        public List<AisRelativeStart> RelativeStarts { get; set; }

        [Description("Wie lange die Stationen senden, in Sekunden. 0 = bis zum Ende der Übung.")]
        [Category(CategoryAis)]
        [DisplayName("Dauer (s)")]
        [DataMember]
        public int DurationSeconds { get; set; }

        public override bool IsUserTeilaufgabe { get; }

        /// <summary>Erfuellt, wenn das Geraet eine AIS-Meldung eines der Ziele empfaengt</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var message = e.Daten as AisMessage;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AisEmpfangen || message == null)
                return null;
            return Targets == null || Targets.Any(t => IstGleich(t.Mmsi, message.Mmsi)) ? Erfuellt() : null;
        }
    }
}
