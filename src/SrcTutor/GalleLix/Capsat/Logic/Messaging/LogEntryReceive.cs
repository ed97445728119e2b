/*
 * Log entry for a received message; beyond the base LogEntry, it adds only a publicly settable
 * IsNew flag.
 */
#region Using Directives

using System;

#endregion


namespace GalleLix.Capsat.Logic.Messaging
{
    [Serializable]
    internal sealed class LogEntryReceive : LogEntry
    {
        #region Datenelemente

        bool isNew;

        #endregion

        #region Eigenschaften

        public bool IsNew {
            get { return isNew; }
            set { isNew = value; }
        }

        #endregion
    }
}
