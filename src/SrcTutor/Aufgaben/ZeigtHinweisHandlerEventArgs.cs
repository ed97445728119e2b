using FunkCommon.Bewertung;
using System;

namespace Aufgaben
{
    public class ZeigtHinweisEventArgs : EventArgs 
    {
        public enum eZeigtHinweisEventArgsStatus
        {
            /// <summary>
            /// Unbekannt comes first, so it has the value 0 and is the default for an unset status.
            /// </summary>
            Unbekannt,
            Zwischenstand,
            Beendet,
            NurHinweis
        }

        /// <summary>
        /// Readonly, so the values are fixed once the event args are constructed.
        /// </summary>
        private readonly eBewertung bewertung;
        private readonly string hinweis;
        private readonly eZeigtHinweisEventArgsStatus status;

        public eBewertung Bewertung { get { return bewertung; } }
        public string Hinweis { get { return hinweis; } }
        public eZeigtHinweisEventArgsStatus Status { get { return status; } }
    }
}
