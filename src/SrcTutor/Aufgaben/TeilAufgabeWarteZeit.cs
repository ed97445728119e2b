using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CommonLib.Log;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
    /// <summary>
    /// Teilaufgabe zum überbrücken einer Zeitdauer
    /// </summary>
    [DataContract]
    [Serializable]
    public class TeilAufgabeWarteZeit : TeilAufgabe
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        public const String AufgabenTypeName = "Pause";

        private int _zeitInMs;

        [NonSerialized]
        private IAufgabenAusfuehrung _ausfuehrung;

        [NonSerialized]
        private Timer _timer;

        /// <summary>
        /// Zeitdauer der Pause in ms (Millisekunden) (1 Sekunde = 1000 ms).
        /// </summary>
        [Description("Zeitdauer der Pause in ms (Millisekunden) (1 Sekunde = 1000 ms).")]
        [Category("Pause")]
        [DataMember]
        public int ZeitInMs
        {
            get { return _zeitInMs; }
            set { _zeitInMs = value; }
        }

        
        public String Auswertung { get; set; }

        public override bool IsUserTeilaufgabe { get; }

        internal override AufgabenResultat Start(IAufgabenAusfuehrung ausfuehrung)
        {
            base.Start(ausfuehrung);
            if (ZeitInMs <= 0)
                return Erfuellt(Auswertung);
            _timer = MeldeNach(ZeitInMs, () => Erfuellt(Auswertung));
            return null;
        }

        internal override void Abbrechen()
        {
            base.Abbrechen();
            _timer?.Dispose();
        }

        internal override AufgabenResultat HandleEvent(AufgabenEreignisEventArgs e)
        {
            return null;
        }
    }
}
