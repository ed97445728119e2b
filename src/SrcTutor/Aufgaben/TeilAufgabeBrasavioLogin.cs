/*
 * Passes when the device logs in to the configured ocean region. Any other event, or a login to a
 * different region, yields null.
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
    public class TeilAufgabeBrasavioLogin : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Login";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Ocean Region
        /// </summary>
        [Description("Geforderte Ocean Region")]
        [Editor(typeof(PositionTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public OceanRegion BrasavioOceanRegion { get; set; }

        /// <summary>
        /// The reported region in e.Daten is matched against BrasavioOceanRegion via IstGleich.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Login in der geforderten Ocean Region
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioLogin && IstGleich(BrasavioOceanRegion, e.Daten) ? Erfuellt() : null;
        }
    }
}
