/*
 * Passes when the entered time matches MusterZeit on hour and minute, and on the date as well when
 * IncludeDate is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilaufgabeZeitEingabe : TeilAufgabe
    {

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Zeit eingeben";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Backing field for MusterZeit.
        /// </summary>
        private DateTime musterZeit;

        /// <summary>
        /// Backing field for IncludeDate.
        /// </summary>
        private bool includeDate;

        [Description("Zeit")]
        [Category("Zeit")]
        [DataMember]
        public DateTime MusterZeit
        {
            get { return this.musterZeit; }
            set { this.musterZeit = value; }
        }

        [Description("Einschließlich des Datums")]
        [Category("Zeit")]
        [DataMember]
        public bool IncludeDate
        {
            get { return this.includeDate; }
            set { this.includeDate = value; }
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Only ZeitEingabe events carrying a DateTime are graded.
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ZeitEingabe || !(e.Daten is DateTime))
                return null;
            var zeit = (DateTime)e.Daten;
            // Seconds are always ignored. With MusterZeit at 09:05 and IncludeDate false, 09:05:30
            // on any day passes. With IncludeDate true, the calendar day must also be equal. A
            // mismatch returns null, so a later entry can still pass.
            return (!IncludeDate || zeit.Date == MusterZeit.Date) && zeit.Hour == MusterZeit.Hour && zeit.Minute == MusterZeit.Minute ? Erfuellt() : null;
        }
    }
}
