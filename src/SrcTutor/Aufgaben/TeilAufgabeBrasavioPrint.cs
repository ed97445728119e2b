/*
 * Passes on a print event whose payload matches nr.
 */
using System;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioPrint : TeilAufgabe

    {
        private string nr;

        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Drucken";

        public override bool IsUserTeilaufgabe => true;

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Events other than BrasavioDruck, or with non-matching data, return null.
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioDruck && IstGleich(nr, e.Daten) ? Erfuellt() : null;
        }
    }
}
