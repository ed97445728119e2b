/*
 * Defines the receive tab control and the log entries behind it. An abstract serializable entry
 * base holds a creation time, status, reference id, retry timing and count, and message
 * containers. The sealed message entry returns its stored message through GetMessage. A grid row
 * type pairs a DataGridView with one entry.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin;
using GalleLix.TalsaLin.Logic;

namespace GalleLix.TalsaLin
{
    /// <summary>The tab of the messages the station received</summary>
    public class LesReceiveControl : UserControl
    {
    }

    [Serializable]
    internal sealed class BrasavioMessageLogEntry : BrasavioLogEntryBase
    {
        public BrasavioMessageBase Message { get; }

        public override BrasavioMessageBase GetMessage()
        {
            return Message;
        }
    }

    [Serializable]
    internal abstract class BrasavioLogEntryBase
    {
        /// <summary>
        /// Marked NonSerialized, so this callback is not written out and is null after
        /// deserialization.
        /// </summary>
        [NonSerialized]
        public Action<BrasavioLogEntryBase> OnChanged;

        public abstract BrasavioMessageBase GetMessage();
        /// <summary>
        /// Get-only, so it can be set only while the entry is being constructed.
        /// </summary>
        public DateTime CreationUtcDateTime { get; }

        public BrasavioMessageWorkingStatus Status { get; set; }

        public ulong RefId { get; set; }

        public DateTime NextWorkTimeUtc { get; set; }

        public int CurrentStatusRetry { get; set; }

        public BrasavioMessageContainer MessageContainer { get; set; }

        public bool CheckForForwardAsEgc { get; set; }

        public BrasavioMessageContainer AnsweredMessage { get; set; }
    }
}

/// <summary>
/// Declared outside any namespace, so this row type is in the global namespace.
/// </summary>
internal sealed class BrasavioLogGridRow : DataGridViewRow
{
    private readonly DataGridView dataGridView;

    public BrasavioLogEntryBase LogEntry { get; }
}
