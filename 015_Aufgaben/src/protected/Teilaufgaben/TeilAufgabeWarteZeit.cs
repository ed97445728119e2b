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
    }
}
