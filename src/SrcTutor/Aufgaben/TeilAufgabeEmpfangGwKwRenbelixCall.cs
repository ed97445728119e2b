/*
 * Passes when the device receives an HF RENBELIX call matching Call. When Call is not set, any
 * received call passes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using CommonLib.Log;

namespace Aufgaben
{
    [Serializable]
    [DataContract]
    public class TeilAufgabeEmpfangGwKwCall : TeilAufgabe
    {
        private static readonly ILog Log = LogFactory.Instance.GetLog(typeof( TeilAufgabeEmpfangGwKwCall));

        /// <summary>
        /// Bezeichnung der Aufgaben-Art
        /// </summary>
        public const string AufgabenTypeName = "Receive HF/RENBELIX message";

        public override bool IsUserTeilaufgabe => true;

        [Description("RENBELIX-Call, der empfangen werden soll.")]
        [Category("ReceivedCall")]
        [DisplayName("RENBELIX Call")]
        [Editor(typeof(Aufgaben.TypeEditor.GwKwRenbelixCallTypeEditor), typeof(UITypeEditor))]
        [DataMember]
        public FunkCommon.Renbelix.GwKwRenbelixCall Call { get; set; }

        [NonSerialized]
        private System.Windows.Forms.Timer timer;

        /// <summary>
        /// Events other than RenbelixCallEmpfangen, or payloads that are not a GwKwRenbelixCall,
        /// return null.
        /// </summary>
        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            var received = e.Daten as FunkCommon.Renbelix.GwKwRenbelixCall;
            if (e.InfoTyp != AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallEmpfangen || received == null)
                return null;
            // Comparison of a configured call with the received one is delegated to IstGleich. A
            // non-matching call yields null rather than a failure.
            return Call == null || IstGleich(Call, received) ? Erfuellt() : null;
        }
    }
}
