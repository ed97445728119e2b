/*
 * Passes when the entered time matches DateAndTime on date, hour and minute.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioTimeInput : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Zeit eingeben";

        public override bool IsUserTeilaufgabe => true;

        [Description("Geforderte Zeit und Datum (nach UTC)")]
        [DataMember]
        public DateTime DateAndTime { get; set; }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ZeitEingabe || !(e.Daten is DateTime))
                return null;
            var zeit = (DateTime)e.Daten;
            // Seconds are ignored, and the date must match. With a required time of 08:15:00, an
            // entry of 08:15:59 on the same day passes. A mismatch returns null, so a corrected
            // entry can still pass.
            return zeit.Date == DateAndTime.Date && zeit.Hour == DateAndTime.Hour && zeit.Minute == DateAndTime.Minute ? Erfuellt() : null;
        }
    }
}
