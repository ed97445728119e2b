/*
 * Describes a sub-task the user performs, in which a voice radio message must arrive on a given
 * frequency. Its properties are edited in the designer's property grid through display names,
 * categories and the text editor, and they are persisted as data-contract members. HandleEvent
 * decides completion from Frequency alone. A MeldungEmpfangen event whose data is an int equal to
 * Frequency completes the sub-task. Any other event yields null and leaves it open.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using Aufgaben.TeilaufgabenAttributes;
using Src_Tutor.Aufgaben.TypeEditor;
using SprechfunkAudioControls;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeEmpfangHFMeldung : TeilAufgabe
    {
        public override bool IsUserTeilaufgabe
        {
            get { return true; }
        }

        public const string Category_ReceiveMessage = "Sprechfunkmeldung";
        public const String Category_Speaker = "Speaker";
        public const String AufgabenTypeName = "GW/KW Sprechfunk Meldung empfangen";

        /// <summary>
        /// Compared with the event data by exact integer equality, so no tolerance applies.
        /// </summary>
        [DisplayName("Frequenz")]
        [Description("Frequenz in Hz, auf der die Meldung empfangen wird.")]
        [Category(Category_ReceiveMessage)]
        [DataMember]
        public int Frequency { get; set; }

        [DisplayName("SoundDatei")]
        [Description("Sprechfunkmeldung im Soundformat zum Abspielen")]
        [Category(Category_ReceiveMessage)]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public String SoundDateiname { get; set; }

        [DisplayName("Meldungstext")]
        [Description("Sprechfunkmeldung als Text")]
        [Category(Category_ReceiveMessage)]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public String MeldungsText { get; set; }

        [DisplayName("Qualitaet")]
        [Description("Qualitaet der empfangenen Meldung")]
        [Category(Category_ReceiveMessage)]
        [DataMember]
        public ImpulsQuality Quality { get; set; }

        [DisplayName("Sprecher ID")]
        [Category(Category_Speaker)]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public string SpeakerID { get; set; }

        [DisplayName("Language ID")]
        [Category(Category_Speaker)]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public string SpeakerLanguageID { get; set; }

        /// <summary>
        /// Example: with Frequency 1000, a MeldungEmpfangen event carrying the int 1000 returns
        /// Erfuellt(). The same event carrying 1001, a non-int payload or null returns null, and
        /// the sub-task keeps waiting.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Meldung auf der Frequenz am Geraet angekommen
            return e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.MeldungEmpfangen && e.Daten is int && (int)e.Daten == Frequency ? Erfuellt() : null;
        }
    }
}
