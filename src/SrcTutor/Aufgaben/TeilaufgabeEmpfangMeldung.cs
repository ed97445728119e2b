/*
 * Sub-task the user completes by listening to an incoming voice message on a channel. Start keeps
 * the task context. HandleEvent compares the channel in each MeldungEmpfangen event with the
 * configured Channel, or with the channel the context returns when UseChannelFromAufgabenkontext
 * is set. A match does not complete the task at once: it starts a timer sized to the message text
 * length, and the timer's callback reports Erfuellt after HandleEvent has already returned null.
 * Abbrechen disposes a pending timer.
 */
using CommonLib;
using CommonLib.Log;
using MisaTor;
using FunkCommon.Renbelix;
using SprechfunkAudioControls;
using Sound;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Windows.Forms;
using UkwTransmission;
using Src_Tutor.Aufgaben.TypeEditor;
using Aufgaben.TeilaufgabenAttributes;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeEmpfangMeldung : TeilAufgabe
    {
        private static readonly ILog Log = LogFactory.Create(typeof(TeilAufgabeEmpfangMeldung));

        public override bool IsUserTeilaufgabe { get { return true; } }
        public const String Category_ReceiveMessage = "Sprechfunkmeldung";
        public const String AufgabenTypeName = "Sprechfunk Meldung empfangen";

        /// <summary>
        /// Runtime-only reference excluded from serialization. It is null until Start stores
        /// AufgabenContext.
        /// </summary>
        [NonSerialized]
        IDeviceSettings _context;
        [NonSerialized]
        IAufgabenAusfuehrung _aufgabenProvider;

        [Description("Kanal auf dem die Sprechfunkmeldung versendet wird")]
        [Category(Category_ReceiveMessage)]
        [DisplayName("Kanal")]
        [DataMember]
        public int Channel { get; set; }

        [Description("Sounddatei der Sprechfunkmeldung, die versendet werden soll.")]
        [Category(Category_ReceiveMessage)]
        [DisplayName("MP3-Dateiname")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [UseTextModuleAttribute()]
        [DataMember]
        public String SoundDateiname { get; set; }

        [Description("Text, der Sprechfunkmeldung, der versendet werden soll.")]
        [Category(Category_ReceiveMessage)]
        [DisplayName("Meldungstext")]
        [Editor(typeof(TextTypeEditor), typeof(UITypeEditor))]
        [UseTextModuleAttribute()]
        [DataMember]
        public String MeldungsText { get; set; }

        [Description("Sprechfunkmeldung auf dem Aufgabenkontextkanal versenden")]
        [Category(Category_ReceiveMessage)]
        [DisplayName("SetChannelFromAufgabenkontext")]
        [DataMember]
        public bool UseChannelFromAufgabenkontext { get; set; }

        [Description("Sprechfunkmeldung auf dem Aufgabenkontextkanal versenden")]
        [Category(Category_ReceiveMessage)]
        [DisplayName("Übertragungsqualität")]
        [DataMember]
        public ImpulsQuality Quality { get; set; }

        #region TTS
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
        #endregion
        [NonSerialized]
        Mp3Transmitter _transmitter;
        /// <summary>
        /// Pending completion timer created by HandleEvent. It stays null until the first matching
        /// message arrives.
        /// </summary>
        [NonSerialized]
        Timer _puffer;

        /// <summary>
        /// Wait before completion is 750 plus 70 per character of MeldungsText, in the units
        /// MeldeNach uses. A 20-character text gives 750 + 70 * 20 = 2150. An empty or null text
        /// gives 750.
        /// </summary>
        const int warteZeitBasis = 750;
        const int warteZeitProZeichen = 70;

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            var result = base.Start(ausfuehrung);
            _context = AufgabenContext;
            return result;
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            // Meldung auf dem Kanal (oder dem Kanal aus dem Aufgabenkontext) am Geraet angekommen: erledigt, sobald sie
            // zu Ende gesprochen ist (Grundzeit + Zeit je Zeichen des Meldungstexts)
            var kanal = UseChannelFromAufgabenkontext && _context != null ? _context.GetFromContent(Channel, "Channel") : Channel;
            // With the flag set and a context present, the channel comes from the context's
            // "Channel" entry, queried with Channel. Without the flag, or before Start has run,
            // Channel is used directly. Events of another type, with a non-int payload or on
            // another channel are ignored.
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.MeldungEmpfangen || !(e.Daten is int) || (int)e.Daten != kanal)
                return null;
            // Disposing the previous timer makes a second matching message restart the wait
            // instead of leaving two pending completions.
            _puffer?.Dispose();
            _puffer = MeldeNach(warteZeitBasis + warteZeitProZeichen * (MeldungsText ?? "").Length, () => Erfuellt());
            return null;
        }

        /// <summary>
        /// Disposing the timer on cancel keeps a cancelled sub-task from reporting Erfuellt later.
        /// </summary>
        internal override void Abbrechen()
        {
            base.Abbrechen();
            _puffer?.Dispose();
        }
    }
}
