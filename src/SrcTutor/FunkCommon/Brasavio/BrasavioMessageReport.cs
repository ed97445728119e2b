/*
 * Tracks the processing state of one message: internal id and reference are fixed at construction,
 * while the original message and working status are filled in later.
 */
using System;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class BrasavioMessageReport
    {
        public string InternalId { get; }
        public BrasavioMessageBase OriginalMessage { get; set; }
        public BrasavioMessageWorkingStatus WorkingStatus { get; set; }
        public ulong RefId { get; }

        public BrasavioMessageReport(string internalId, ulong refId)
        {
            InternalId = internalId;
            RefId = refId;
        }
    }
}
