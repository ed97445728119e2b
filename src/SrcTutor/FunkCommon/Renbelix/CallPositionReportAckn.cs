/*
 * Builds the reply to a position report, which inherits position support and keeps the base
 * priority handling.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallPositionReportAckn : RenbelixCallPosition
    {
        public CallPositionReportAckn()
            : base()
        {
            typ = eRenbelixCallTyp.PositionReportAckn;
            typAsString = "Position Report Reply";
        }

        /// <summary>
        /// Swaps sender and receiver using the same Mmsi instances and takes over the report's
        /// position.
        /// </summary>
        public CallPositionReportAckn(CallPositionReport ruf)
            : this()
        {
            MmsiEmpfaenger = ruf.MmsiSender;
            MmsiSender = ruf.MmsiEmpfaenger;
            Position = ruf.Position;
        }
    }
}
