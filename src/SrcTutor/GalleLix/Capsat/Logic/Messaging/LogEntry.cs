/*
 * Abstract, serializable base for log entries. It wraps one BrasavioMessageBase together with a
 * status, a creation time, a name and a numeric reference, and the EGC, receive and transmit entry
 * types extend it.
 */
#region Using Directives

using System;

using FunkCommon.Brasavio;

#endregion


namespace GalleLix.Capsat.Logic.Messaging
{
    [Serializable]
    internal abstract class LogEntry
    {
        #region Datenelemente

        BrasavioMessageBase message;
        LogStatus status;
        DateTime creationTime;
        string messageName;
        ulong reference;

        #endregion

        #region Eigenschaften

        public BrasavioMessageBase Message {
            get { return message; }
            private set { message = value; }
        }

        public LogStatus Status {
            get { return status; }
            set { status = value; }
        }

        public DateTime CreationTime {
            get { return creationTime; }
            private set { creationTime = value; }
        }

        /// <summary>
        /// MessageName has a protected setter so subclasses can fill it in. Message and
        /// CreationTime can be set only within LogEntry, while Status and Ref remain publicly
        /// writable.
        /// </summary>
        public string MessageName {
            get { return messageName; }
            protected set { messageName = value; }
        }

        public ulong Ref {
            get { return reference; }
            set { reference = value; }
        }

        #endregion
    }
}
