/*
 * Serializable transceiver state: the TDM frame number, the preferred ocean region entry, the last
 * EGC-in, received-in and transmit-out numbers, and a flag that denies auto-logon.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class TransceiverSettings
    {
        public ulong TdmFrameNumber { get; set; }

        public NcsItem PreferedOceanRegion { get; set; }

        public int LastEgcInNumber { get; set; }

        public int LastReceivedInNumber { get; set; }

        public int LastTransmitOutNumber { get; set; }

        public bool IsAutoLogonDenied { get; set; }
    }
}
