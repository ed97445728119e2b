/*
 * Passes on the first BrasavioLogout event; every other event returns null.
 */
using System;
using System.Runtime.Serialization;


namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioLogout : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Logout";

        public override bool IsUserTeilaufgabe => true;

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // The event payload is not examined.
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioLogout ? Erfuellt() : null;
        }
    }
}
