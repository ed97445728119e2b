/*
 * Passes when the device displays its own number and the displayed value matches nr.
 */
using System;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioNumberCheck : TeilAufgabe

    {
        private string nr;

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Eigene Brasavio Nr überprüfen";

        public override bool IsUserTeilaufgabe => true;

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Only BrasavioNummerAnzeige events are evaluated. The payload is compared with nr
            // through IstGleich.
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioNummerAnzeige && IstGleich(nr, e.Daten) ? Erfuellt() : null;
        }
    }
}
