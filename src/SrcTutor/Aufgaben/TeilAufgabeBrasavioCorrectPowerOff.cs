/*
 * Checks that the operator logs out before switching the device off. A logout event sets a flag,
 * and the later power-off event is graded against that flag.
 */
using System;
using System.Runtime.Serialization;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioCorrectPowerOff : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Correct Power Off";

        public override bool IsUserTeilaufgabe => true;

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // erst abmelden, dann ausschalten
            if (e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioLogout)
                abgemeldet = true;
            // Only a PowerChanged event whose data is a boxed bool false counts as power-off.
            // Power-on or any other payload returns null before grading.
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged || !false.Equals(e.Daten))
                return null;
            // Power-off after a logout passes. Power-off without a logout fails with Hinweis.
            return abgemeldet ? Erfuellt() : NichtErfuellt(Hinweis);
        }

        [NonSerialized]
        private bool abgemeldet;

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            // Clears the flag from any earlier run, so a logout from before this start does not
            // count.
            abgemeldet = false;
            return base.Start(ausfuehrung);
        }
    }
}
