/*
 * Sub-task run by the system rather than the user. Start shows or hides the handset on the device
 * according to isVisible and completes at once. It fails with a message when the device does not
 * implement IUkwFunkGeraetAufgaben. Events are ignored.
 */
using System;
using System.Runtime.Serialization;
using CommonLib;
using FunkCommon.Renbelix;
using CommonLib.Log;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeSetSpeaker : TeilAufgabe
    {
        private static readonly ILog Log = LogFactory.Create(typeof(TeilAufgabeSetSpeaker));

        public override bool IsUserTeilaufgabe { get { return false; } }
        public const string AufgabenTypeName = "Sprechmuschel anzeigen (ALT)";
        [DataMember]
        public bool isVisible { get; set; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            var ukw = ausfuehrung.Geraet as IUkwFunkGeraetAufgaben;
            if (ukw == null)
                return NichtErfuellt("Das Gerät hat keinen Lautsprecher.");
            ukw.SpeakerVisible = isVisible;
            return Erfuellt();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
