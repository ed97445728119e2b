/*
 * Data contract for three integer indexes; no member is required, so one missing from the data
 * reads as 0.
 */
using System.Runtime.Serialization;

namespace M330.Logic
{
    [System.Serializable]
    [DataContract]
    internal sealed class KanalStatus
    {
        [DataMember(IsRequired = false)]
        internal int CallIndex { get; set; }

        [DataMember(IsRequired = false)]
        internal int ChannelIndex { get; set; }

        [DataMember(IsRequired = false)]
        internal int DialIndex { get; set; }
    }
}
