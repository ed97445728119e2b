/*
 * Builds a distress acknowledgement on top of CallDistress, keeping channel 16 and the Distress
 * priority, and can fill itself from separate values or from the alert it answers.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallDistressACKN : CallDistress
    {
        public CallDistressACKN()
            : base()
        {
            typ = eRenbelixCallTyp.DistressACKN;
            typAsString = "Distress ACKN";
        }

        /// <summary>
        /// Leaves MmsiEmpfaenger at its default "0".
        /// </summary>
        public CallDistressACKN(Mmsi mmsiSender, Mmsi mmsiDistress, eDistressNature nature, Position position)
            : this()
        {
            MmsiSender = mmsiSender;
            MmsiDistress = mmsiDistress;
            Nature = nature;
            Position = position;
        }

        /// <summary>
        /// Addresses the reply to the alert's sender and copies the distress data; the two MMSIs
        /// are cloned, and a null ruf or null MMSI in it throws.
        /// </summary>
        public CallDistressACKN(Mmsi mmsiSender, CallDistress ruf)
            : this()
        {
            MmsiSender = mmsiSender;
            MmsiEmpfaenger = ruf.MmsiSender.Clone();
            MmsiDistress = ruf.MmsiDistress.Clone();
            Nature = ruf.Nature;
            Position = ruf.Position;
        }

        /// <summary>
        /// True when the acknowledging sender is the station in distress itself, e.g. sender
        /// 211000001 with distress MMSI 211000001.
        /// </summary>
        public bool IsCancel
        {
            get { return MmsiSender.Equals(MmsiDistress); }
        }
    }
}
