/*
 * Log entry for an EGC message that adds a publicly settable IsNew flag.
 */
#region Using Directives

using System;

using FunkCommon.Brasavio;

#endregion


namespace GalleLix.Capsat.Logic.Messaging
{
    [Serializable]
    internal sealed class LogEntryEgc : LogEntry
    {
        #region Datenelemente

        bool isNew;

        #endregion

        #region Eigenschaften

        public bool IsNew {
            get { return isNew; }
            set { isNew = value; }
        }

        /// <summary>
        /// The 'as' cast yields null when Message is null or is not a BrasavioEgcMessage, so
        /// callers must check the result before using it.
        /// </summary>
        public BrasavioEgcMessage EgcMessage {
            get { return Message as BrasavioEgcMessage; }
        }

        #endregion
    }
}
