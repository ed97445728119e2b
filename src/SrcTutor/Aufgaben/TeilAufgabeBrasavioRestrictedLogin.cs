using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using FunkCommon.Brasavio;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioRestrictedLogin : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Login einschränken";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Geforderte Ocean Region
        /// </summary>
        [Description("Erlaubte Ocean Region")]
        [DataMember]
        public OceanRegion[] BrasavioOceanRegion { get; set; }

        /// <summary>Schraenkt die Ocean Regions ein, in denen sich das Geraet anmelden darf (in dessen Einstellungen).</summary>
        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            var result = base.Start(ausfuehrung);
            var erlaubt = (ausfuehrung.Geraet as FunkCommon.BasisFunkGeraet)?.Einstellungen as Aufgaben.Teilaufgaben.ITeilAufgabeAllowedBrasavioLogin;
            if (erlaubt != null)
                erlaubt.AllowedOceanRegions = BrasavioOceanRegion;
            return result;
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Login in einer der erlaubten Ocean Regions
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.BrasavioLogin)
                return null;
            return BrasavioOceanRegion == null || BrasavioOceanRegion.Length == 0 || Array.IndexOf(BrasavioOceanRegion, e.Daten) >= 0 ? Erfuellt() : NichtErfuellt(Hinweis);
        }
    }
}
