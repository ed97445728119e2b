/*
 * Serializable Brasavio message carrying a requested identifier together with its confirmation
 * status.
 */
using System;
using FunkCommon.Properties;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class BrasavioConfirmReport : BrasavioMessageBase
    {
        public string RequestedId { get; set; }

        public ConfirmStatus ConfirmStatus { get; set; }
    }
}
