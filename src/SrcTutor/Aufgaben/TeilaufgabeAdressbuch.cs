using FunkCommon.Renbelix;

using Aufgaben.Ausfueherung;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace Aufgaben
{
    /// <summary>
    /// TeilaufgabeAdressbuch
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilaufgabeAdressbuch : TeilAufgabe
    {
        private const string Category_Adressbuch = "Adressbucheintrag";
        public const string AufgabenTypeName = "Adressbucheintrag erstellen";

        public enum eAdressbuchTyp
        {
            Individual,

            Group
        }
        //--------------------------Properties--------------------------------

        #region Properties

        /// <summary>
        /// Gibt an ob es entweder eine Adressbucheintrag oder ein Adressbuchstatuseintrag sein soll
        /// </summary>
        private bool Statuseintrag { get; set; }

        /// <summary>
        /// Gibt den Adressbucheintragstyp an
        /// </summary>
        [Description("Typ des Adressbucheintrags. Ist Gruppe oder Individual gefordert?")]
        [Category(Category_Adressbuch)]
        [DataMember]
        public eAdressbuchTyp Typ { get; set; }

        /// <summary>
        /// Gibt den Eintragsnamen bzw. den Namen der Funkstelle an, deren Status angezeigt wird
        /// </summary>
        [Description("Name der Funkstelle. Zwischen Groß- und Kleinschreibung wird bei der Kontrolle nicht(!) unterschieden.")]
        [Category(Category_Adressbuch)]
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gibt die MMSI an.
        /// </summary>
        [Description("MMSI der Funkstelle.")]
        [Category(Category_Adressbuch)]
        [DataMember]
        public Mmsi MMSI { get; set; }

        #endregion  Properties

        public override bool IsUserTeilaufgabe { get; }

        /// <summary>Erfuellt, wenn das Geraet den geforderten Adressbucheintrag meldet</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var gefordert = Typ == eAdressbuchTyp.Group
                ? new[] { AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AddGroup, AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.GRUPPEN_UPDATE }
                : new[] { AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AddIndividual, AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ADRESSEN_UPDATE };
            if (Array.IndexOf(gefordert, e.InfoTyp) < 0)
                return null;
            return IstGleich(Name, e.Name) && IstGleich(MMSI, e.Daten) ? Erfuellt() : null;
        }
    }
}
