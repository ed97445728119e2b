/*
 * A serializable list of LogEntry items that reports itself full at 50 entries. It also carries a
 * name, a file and a dirty flag that exist only in memory.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using CommonLib.Log;

using GalleLix.Capsat.Logic.VirtualFileSystem;

#endregion


namespace GalleLix.Capsat.Logic.Messaging
{
    [Serializable]
    internal sealed class LogEntryPool : List<LogEntry>
    {
        #region Datenelemente

        private static readonly ILog Log;

        /// <summary>
        /// NonSerialized fields are skipped during serialization, so after deserialization
        /// scheduler and name are null and isDirty is false.
        /// </summary>
        [NonSerialized]
        private readonly IScheduler scheduler;

        private const int MaxMessagesPerLog = 50;

        [NonSerialized]
        private readonly string name;

        [NonSerialized]
        public bool isDirty;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Example: with 50 entries, Count &gt;= 50 holds and IsFull is true; with 49, it is false.
        /// </summary>
        public bool IsFull {
            get { return Count >= MaxMessagesPerLog; }
        }

        public string Name {
            get { return name; }
        }

        public IFileInfo File { get; }

        #endregion
    }
}
