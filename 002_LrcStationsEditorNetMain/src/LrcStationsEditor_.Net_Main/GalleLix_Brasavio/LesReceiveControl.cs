using System;
using System.Collections.Concurrent;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonLib.Log;
using MisaTor.ControlHelper;
using FunkCommon;
using FunkCommon.Forms;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin;
using GalleLix.TalsaLin.Logic;

namespace GalleLix.TalsaLin
{
    [Serializable]
    internal sealed class BrasavioMessageLogEntry : BrasavioLogEntryBase
    {
        public BrasavioMessageBase Message { get; }
    }

    [Serializable]
    internal abstract class BrasavioLogEntryBase
    {
        [NonSerialized]
        public Action<BrasavioLogEntryBase> OnChanged;

        public abstract BrasavioMessageBase GetMessage();
        public DateTime CreationUtcDateTime { get; }

        public LogWorkingStatus Status { get; set; }

        public ulong RefId { get; set; }

        public DateTime NextWorkTimeUtc { get; set; }

        public int CurrentStatusRetry { get; set; }

        public BrasavioMessageContainer MessageContainer { get; set; }

        public bool CheckForForwardAsEgc { get; set; }

        public BrasavioMessageContainer AnsweredMessage { get; set; }
    }
}

internal sealed class BrasavioLogGridRow : DataGridViewRow
{
    private readonly DataGridView dataGridView;

    public BrasavioLogEntryBase LogEntry { get; }
}
