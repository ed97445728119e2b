namespace Aufgaben
{
    using CommonLib.Log;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Windows.Forms;
    using Aufgaben.Ausfueherung;
    using Aufgaben.TypeEditor;
    using FunkCommon.Renbelix;

    /// <summary>
    /// Teilaufgabe zum Empfang eines RENBELIX-Call über SprechFunk
    /// Mit der RenbelixCall lässt sich einstellen, welcher Ruf empfangen werden soll.
    /// Muss der Ruf an einem bestimmten Kanal empfangen werden, kann dies über die Property 'SetChannelFromAufgabenContext' festgelegt werden.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeEmpfangRenbelix : TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>Typname der Teilaufgabe.</summary>
        public const string AufgabenTypeName = "Receive UKW/RENBELIX message";

        private RenbelixCall call;

        private bool setChannelFromAufgabenContext;

        [NonSerialized]
        private Timer timer;

        /// <summary>
        /// Zu empfangertendem RENBELIX-Call. Beim empfangendem Ruf wird nur der Cat und Call überprüft.
        /// Alle anderen Eigenschaften werden ignoriert, z.B. wer der Absender ist.
        /// </summary>
        [Editor(typeof(RenbelixCallTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("RENBELIX-Call, der empfangen werden soll.")]
        [Category("ReceivedCall")]
        [DisplayName("RENBELIX Call")]
        [DataMember]
        public RenbelixCall Call
        {
            get { return call; }
            set { call = value; }
        }

        /// <summary>Setzt den Arbeitskanal als Kanal aus dem Aufgabenkontext</summary>
        [Category("ReceivedCall")]
        [Description("Kanal von Aufgabenkontext setzen.")]
        [Editor(typeof(RenbelixCallTypeEditor),
            typeof(System.Drawing.Design.UITypeEditor))]
        [DisplayName("Kanal von Aufgabenkontext setzen")]
        [DataMember]
        public bool SetChannelFromAufgabenContext
        {
            get{return setChannelFromAufgabenContext;}
            set { setChannelFromAufgabenContext = value;}
        }

        /// <summary>Indicates whether this part is a part where the user has to repeat something</summary>
        public override bool IsUserTeilaufgabe { get; }

        /// <summary>Erfuellt, wenn das Geraet den geforderten RENBELIX-Call empfaengt</summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var received = e.Daten as RenbelixCall;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallEmpfangen || received == null)
                return null;
            // nur Cat (Prioritaet) und Call (Art) werden ueberprueft
            return Call == null || (received.Typ == Call.Typ && received.Priority == Call.Priority) ? Erfuellt() : null;
        }
    }
}
