/*
 * Defines a user sub-task that is fulfilled when the device reports an address-book update whose
 * name and destination both match the configured entry. Any other event, or any mismatch, yields
 * null.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonLib;
using FunkCommon.Brasavio;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeBrasavioAdressbuch : TeilAufgabe
    {
        /// <summary>
        /// Die Bezeichnung dieser Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Brasavio Adressbucheintrag erstellen";

        /// <summary>
        /// Shared category label that groups Name and BrasavioDestination together in the property
        /// editor.
        /// </summary>
        private const string Category_Adressbuch = "Adressbucheintrag";

        public override bool IsUserTeilaufgabe => true;

        /// <summary>
        /// Der Name des Adressbucheintrages
        /// </summary>
        [Description("Name der Funkstelle. Zwischen Groß- und Kleinschreibung wird bei der Kontrolle nicht(!) unterschieden.")]
        [Category(Category_Adressbuch)]
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Das Funkziel des Adressbucheintrages
        /// </summary>
        [Description("Zieladresse")]
        [Category(Category_Adressbuch)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [DataMember]
        public BrasavioDestination BrasavioDestination { get; set; }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Three checks must all hold: the event type must be ADRESSEN_UPDATE, the event name
            // must match Name, and the event data must match BrasavioDestination. The matching
            // itself is left to IstGleich.
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ADRESSEN_UPDATE && IstGleich(Name, e.Name) && IstGleich(BrasavioDestination, e.Daten) ? Erfuellt() : null;
        }
    }
}
