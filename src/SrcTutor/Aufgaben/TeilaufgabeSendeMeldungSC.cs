/*
 * Sub-task the user performs, met when a voice message is sent on a permitted channel. Start
 * stores the task context in m_aufgabenContext, which HandleEvent uses in one of two ways chosen
 * by ChannelContext. RequireChannel narrows the allowed channels to the single one the context
 * returns. SetChannel writes the channel actually used into the context under "Channel" after a
 * successful check; that is the entry TeilAufgabeEmpfangMeldung queries when
 * UseChannelFromAufgabenkontext is set. Start must precede HandleEvent, or both modes fall back to
 * plain ChannelNr checking.
 */
using System;
using CommonLib;
using FunkCommon.Renbelix;
using CommonLib.Log;
using System.ComponentModel;
using MisaTor;
using FunkCommon;
using System.Windows.Forms;
using SprechfunkAudioControls;
using UkwTransmission;
using Aufgaben.TeilaufgabenAttributes;
using System.Runtime.Serialization;
using Sound;
using Aufgaben.Teilaufgaben;
using System.Drawing.Design;
using Src_Tutor.Aufgaben.TypeEditor;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilaufgabeSendeMeldungSC : TeilAufgabe
    {
        private bool m_firstTry = true;
        const String Blank = " ";
        const String Category_SendMessage = "Sprechfunkmeldung";

        public override bool IsUserTeilaufgabe { get { return true; } }
        public const String AufgabenTypeName = "Sprechfunk Meldung versenden";

        IDeviceSettings m_aufgabenContext;

        [DisplayName("SQL-Test erforderlich")]
        [Description("Nach der Regel 'Erst hören - dann senden' sollte die Rauschunterdrückung kurz zurückgedreht werden, um zu überprüfen, ob der Kanal tatsächlich frei ist.")]
        [Category(Category_SendMessage)]
        [DataMember]
        public bool IstSqlTestErforderlich { get; set; }

        /// <summary>
        /// Allowed channels. Null or empty accepts any channel unless RequireChannel replaces the
        /// list from the context.
        /// </summary>
        [DisplayName("Kanalnummer")]
        [Description("Zu verwendender Kanal")]
        [Category(Category_SendMessage)]
        [DataMember]
        public int[] ChannelNr { get; set; }

        [DisplayName("Kanalgruppe")]
        [Description("Im Binnenschifffahrtsfunk ist es zwingend erforderlich im ATIS Modus zu senden. Falls dies erforderlich ist und überprüft werden soll - wählen Sie bitte ATIS.")]
        [Category(Category_SendMessage)]
        [DataMember]
        public eKanalgruppe Kanalgruppe { get; set; }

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

        [DisplayName("Kanal Aufgabenkontext")]
        [Description("Oft gibt es mehrere Kanäle die verwendet werden können, über den Aufgabenkontext, kann der Kanal festgesetzt werden.")]
        [Category(Category_SendMessage)]
        [DataMember]
        public eAufgabenContextChannel ChannelContext { get; set; }

        [DisplayName("Musterlösung Text")]
        [Description("Musterlösung der Sprechfunkmeldung als Text")]
        [Category("Hint")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [UseTextModuleAttribute()]
        [DataMember]
        public String MusterloesungsText { get; set; }

        [DisplayName("Musterlösung SoundDatei")]
        [Description("Musterlösung der Sprechfunkmeldung im Soundformat zum Abspielen")]
        [Category("Hint")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public String MusterloesungsSoundDatei { get; set; }

        [DisplayName("Sprecher ID")]
        [Description("SprecherID, wird verwendet für automatisierte Text To Speech")]
        [Category("Speaker")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public String SpeakerID { get; set; }

        [DisplayName("Language ID")]
        [Description("Language: erforderliche Sprache, z.B.: de, en")]
        [Category("Speaker")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public String SpeakerLanguageID { get; set; }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Meldung auf einem der Kanaele (oder dem Kanal aus dem Aufgabenkontext) gesendet
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.MeldungGesendet || !(e.Daten is int))
                return null;
            var kanal = (int)e.Daten;
            var kanaele = ChannelNr;
            // With RequireChannel, the context is asked for "Channel" with the first configured
            // channel, or with the sent channel when none is configured. Its answer becomes the
            // only allowed channel. Example: ChannelNr {16, 72} and a context answer of 72 means
            // sending on 16 fails and sending on 72 passes.
            if (ChannelContext == eAufgabenContextChannel.RequireChannel && m_aufgabenContext != null)
                kanaele = new[] { m_aufgabenContext.GetFromContent(kanaele != null && kanaele.Length > 0 ? kanaele[0] : kanal, "Channel") };
            // Failing here returns before the SetChannel write, so a rejected channel never
            // reaches the context.
            if (kanaele != null && kanaele.Length > 0 && Array.IndexOf(kanaele, kanal) < 0)
                return NichtErfuellt(Hinweis);
            // Example: with SetChannel, a message accepted on channel 72 stores 72 under
            // "Channel". A null context skips the write and the sub-task still completes.
            if (ChannelContext == eAufgabenContextChannel.SetChannel)
                m_aufgabenContext?.SetContent("Channel", kanal);
            return Erfuellt();
        }

        /// <summary>
        /// Captures AufgabenContext after base.Start has run and passes on base.Start's result
        /// unchanged.
        /// </summary>
        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            var result = base.Start(ausfuehrung);
            m_aufgabenContext = AufgabenContext;
            return result;
        }
    }
}
