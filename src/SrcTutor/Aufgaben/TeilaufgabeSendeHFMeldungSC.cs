/*
 * Sub-task the user performs, met when a voice message is sent on an allowed frequency.
 * HandleEvent looks only at MeldungGesendet events whose data is an int frequency and checks that
 * frequency against Frequencies. A missing or empty list accepts any frequency. A frequency
 * outside the list fails the sub-task with the Hinweis text. The decision uses Frequencies only;
 * the sample-solution, speaker and AI hint properties are designer-editable data-contract members.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using Aufgaben.Teilaufgaben;
using Aufgaben.TeilaufgabenAttributes;
using Src_Tutor.Aufgaben.TypeEditor;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilaufgabeSendeHFMeldungSC : TeilAufgabe
    {
        public override bool IsUserTeilaufgabe
        {
            get { return true; }
        }

        private const String Category_SendMessage = "Sprechfunkmeldung";

        public const String AufgabenTypeName = "GW/KW Sprechfunk Meldung versenden";

        [DisplayName("SQL-Test erforderlich")]
        [Description("Nach der Regel 'Erst hoeren - dann senden' sollte die Rauschunterdrueckung kurz zurueckgedreht werden, um zu ueberpruefen, ob die Frequenz tatsaechlich frei ist.")]
        [Category(Category_SendMessage)]
        [DataMember]
        public bool IstSqlTestErforderlich { get; set; }

        /// <summary>
        /// Frequencies in Hz, matched exactly. Null or empty allows any frequency.
        /// </summary>
        [DisplayName("Sendefrequenzen")]
        [Description("Sendefrequenzen in Hz, auf denen die Meldung abgesetzt werden darf.")]
        [Category(Category_SendMessage)]
        [DataMember]
        public int[] Frequencies { get; set; }

        [DisplayName("Musterloesung Text")]
        [Description("Musterloesung der Sprechfunkmeldung als Text")]
        [Category("Hint")]
        [Editor(typeof (TextTypeEditor), typeof (UITypeEditor))]
        [UseTextModuleAttribute]
        [DataMember]
        public String MusterloesungsText { get; set; }

        [DisplayName("Musterloesung SoundDatei")]
        [Description("Musterloesung der Sprechfunkmeldung im Soundformat zum Abspielen")]
        [Category("Hint")]
        [Editor(typeof (TextTypeEditor), typeof (UITypeEditor))]
        [DataMember]
        public String MusterloesungsSoundDatei { get; set; }

        [DisplayName("Sprecher ID")]
        [Category("Speaker")]
        [Editor(typeof (TextTypeEditor), typeof (UITypeEditor))]
        [DataMember]
        public String SpeakerID { get; set; }

        [DisplayName("Language ID")]
        [Category("Speaker")]
        [Editor(typeof (TextTypeEditor), typeof (UITypeEditor))]
        [DataMember]
        public String SpeakerLanguageID { get; set; }

        [DisplayName("AI Template Codeword")]
        [Category("Hint")]
        [DataMember]
        public string AITemplateCodeWord { get; set; }

        [DisplayName("AI Expected Time")]
        [Category("Hint")]
        [DataMember]
        public string ExpectedTime { get; set; }

        [DisplayName("AI Expected Called Station")]
        [Category("Hint")]
        [DataMember]
        public string ExpectedCalledStation { get; set; }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Meldung auf einer der Sendefrequenzen gesendet
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.MeldungGesendet || !(e.Daten is int))
                return null;
            // Example: with Frequencies {1000, 2000}, a message on 2000 gives Erfuellt() and one
            // on 3000 gives NichtErfuellt(Hinweis). Unlike the receive sub-tasks, a wrong
            // frequency fails the sub-task instead of returning null.
            return Frequencies == null || Frequencies.Length == 0 || Array.IndexOf(Frequencies, (int)e.Daten) >= 0 ? Erfuellt() : NichtErfuellt(Hinweis);
        }
    }
}
