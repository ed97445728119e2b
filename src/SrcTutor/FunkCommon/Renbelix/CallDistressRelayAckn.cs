/*
 * Defines the acknowledgement of a distress relay, which inherits CallDistress's channel 16,
 * Distress priority and display text.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallDistressRelayAckn : CallDistress
    {
        public CallDistressRelayAckn()
            : base()
        {
            typ = eRenbelixCallTyp.DistressRelayACKN;
            typAsString = "Distress Relay Ackn";
        }

        /// <summary>
        /// Replies to the relaying station by cloning its sender MMSI as the receiver, and carries
        /// over the relayed distress MMSI, nature and position.
        /// </summary>
        public CallDistressRelayAckn(Mmsi mmsiSender, CallDistressRelay ruf)
            : this()
        {
            MmsiSender = mmsiSender;
            MmsiEmpfaenger = ruf.MmsiSender.Clone();
            MmsiDistress  = ruf.MmsiDistress.Clone();
            Nature = ruf.Nature;
            Position = ruf.Position;
        }
    }
}
