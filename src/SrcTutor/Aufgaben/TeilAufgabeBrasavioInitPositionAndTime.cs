/*
 * Requires both a device position and a device time to be entered, in either order and across
 * separate events. Each matching event sets its own flag, and the sub-task passes on the event
 * that makes both flags true.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioInitPositionAndTime : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio - Gerät Zeit und Position setzen";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Position
        /// </summary>
        [Category("Positionsangaben")]
        [Editor(typeof(Src_Tutor.Aufgaben.TypeEditor.PositionTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public FunkCommon.Renbelix.Position Position { get; set; }

        [Category("Datum und Zeit")]
        [DataMember]
        public DateTime CurrentDateTime { get; set; }

        /// <summary>
        /// Flags are never reset by a later wrong entry. Once a part is matched it stays matched
        /// until the next Start.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            if (e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet && IstGleich(Position, e.Daten))
                positionGesetzt = true;
            // Only hour and minute are compared; date and seconds are ignored. With
            // CurrentDateTime at 14:30, an entry of 14:30:45 matches and 14:31 does not.
            if (e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ZeitEingabe && e.Daten is DateTime && ((DateTime)e.Daten).Hour == CurrentDateTime.Hour && ((DateTime)e.Daten).Minute == CurrentDateTime.Minute)
                zeitGesetzt = true;
            return positionGesetzt && zeitGesetzt ? Erfuellt() : null;
        }

        [NonSerialized]
        private bool positionGesetzt;

        [NonSerialized]
        private bool zeitGesetzt;

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            // An unset Position means the position part counts as already done.
            positionGesetzt = Position == null;
            // Likewise, a default CurrentDateTime needs no time entry. With neither value
            // configured, the first event of any kind passes.
            zeitGesetzt = CurrentDateTime == default(DateTime);
            return base.Start(ausfuehrung);
        }
    }
}
