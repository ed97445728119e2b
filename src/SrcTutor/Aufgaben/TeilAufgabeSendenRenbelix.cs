using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Aufgaben.TypeEditor;
using Src_Tutor.Aufgaben.TypeEditor;
using Aufgaben.Ausfueherung;
using CommonLib.Log;
using FunkCommon.Renbelix;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
    /// <summary>
    /// Spielt einen ausgehenden RENBELIX-Call Teilaufgabe
    /// Es kann ein Anruf auf einem bestimmten Kanal oder alternativ auf nur einem Arbeitskanal vorgegeben werden.
    /// Mit der Eigenschaft SetChannelToAufgabenkontext kann der Anrufkanal als Aufgabenkontext gesetzt werden.
    /// Wird ein Anrufkanal vorgegeben, so wird die Meldung versendet, wenn der Anrufkanal gesetzt wird.
    /// Ein Bestätigungsruf wird auch nur auf dem im Aufgabenkontext gesetzten Anrufkanal überprüft.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilaufgabeSendeRenbelix : TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>Typename of the part.</summary>
        public const string AufgabenTypeName = "UKW/RENBELIX Meldung versenden";

        private IDeviceSettings m_aufgabenContext;

        private RenbelixCall musterCall;
        private bool setChannelToAufgabenkontext;
        
        /// <summary>Zu sendender RENBELIX-Call</summary>
        [Editor(typeof(RenbelixCallTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("RENBELIX-Call, der gesendet werden soll.")]
        [Category("Zu sendender RENBELIX-Call")]
        [DataMember]
        [DisplayName("Muster RENBELIX Call")]
        public RenbelixCall musterRuf
        {
            get { return this.m_aufgabenContext != null ? this.m_aufgabenContext.GetFromContent(this.musterCall, "RenbelixCall") : this.musterCall; }
            set { this.musterCall = value; }
        }

        /// <summary>Die akzeptierten Arbeitskanäle</summary>
        [Description("Alternative Arbeitskanäle")]
        [Category("Zu sendender RENBELIX-Call")]
        [DataMember]
        [DisplayName("Arbeitskanäle")]
        public int[] Kanaele { get; set; }

        [Category("Zu sendender RENBELIX-Call")]
        [Description("Anrufkanal als Aufgabenkontext setzen. Wird dann für alle folgenden Teilaufgaben verwendet.")]
        [DataMember]
        [DisplayName("Kanal als Aufgabenkontext verwenden")]
        public bool SetChannelToAufgabenkontext
        {
            get { return setChannelToAufgabenkontext; }
            set { setChannelToAufgabenkontext = value; }
        }

        public override bool IsUserTeilaufgabe { get; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            var result = base.Start(ausfuehrung);
            m_aufgabenContext = AufgabenContext;
            return result;
        }

        /// <summary>Gleiche Art und Prioritaet wie der Musterruf, an den geforderten Empfaenger, auf dem Kanal des Musterrufs oder einem der Arbeitskanaele</summary>
        private bool IstMusterRuf(RenbelixCall call)
        {
            var muster = musterRuf;
            if (muster == null)
                return true;
            if (call.Typ != muster.Typ || call.Priority != muster.Priority)
                return false;
            if (muster.MmsiEmpfaenger != null && !muster.MmsiEmpfaenger.Equals(call.MmsiEmpfaenger))
                return false;
            bool kanalVorgegeben = muster.Channel != 0 || (Kanaele != null && Kanaele.Length > 0);
            return !kanalVorgegeben || call.Channel == muster.Channel || (Kanaele != null && Array.IndexOf(Kanaele, call.Channel) >= 0);
        }

        /// <summary>Erfuellt, wenn das Geraet den geforderten RENBELIX-Call sendet</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var call = e.Daten as RenbelixCall;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallGesendet || call == null || !IstMusterRuf(call))
                return null;
            if (SetChannelToAufgabenkontext)
                m_aufgabenContext?.SetContent("RenbelixCall", e.Daten);
            return Erfuellt();
        }
    }
}
