/*
 * Builds the reply to a position request and adds serialized acknowledgement and reason fields.
 */
using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    public class CallPositionRequestAckn : RenbelixCallPosition
    {
        public CallPositionRequestAckn()
            : base()
        {
            typ = eRenbelixCallTyp.PositionRequestAckn;
            typAsString = "Position Request Reply";
        }

        [DataMember]
        public eIndAckn Ackn { get; set; }

        [DataMember]
        public eNoComplyReason Reason { get; set; }

        /// <summary>
        /// Swaps sender and receiver without cloning and copies the request's position; Ackn and
        /// Reason keep their default enum values until set.
        /// </summary>
        public CallPositionRequestAckn(CallPositionRequest ruf)
            : this()
        {
            MmsiEmpfaenger = ruf.MmsiSender;
            MmsiSender = ruf.MmsiEmpfaenger;
            Position = ruf.Position;
        }
    }
}
