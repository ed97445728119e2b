/*
 * Passes when the device reports readiness in the required ocean region. The region is compared
 * through IstGleich.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using FunkCommon.Brasavio;
using Src_Tutor.Aufgaben.TypeEditor;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioReady : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Ready";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Ocean Region
        /// </summary>
        [Description("Geforderte Ocean Region")]
        [DataMember]
        public OceanRegion BrasavioOceanRegion { get; set; }

        /// <summary>
        /// A BrasavioReady event for another region returns null instead of a failure, so a later
        /// ready event in the right region can still pass.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioReady && IstGleich(BrasavioOceanRegion, e.Daten) ? Erfuellt() : null;
        }
    }
}
