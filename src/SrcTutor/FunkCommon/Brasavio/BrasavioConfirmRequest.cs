/*
 * Serializable Brasavio message carrying only the identifier whose confirmation is requested.
 */
using System;

namespace FunkCommon.Brasavio
{
    [Serializable]
    public class BrasavioConfirmRequest : BrasavioMessageBase
    {
        public string RequestedId { get; set; }
    }
}
