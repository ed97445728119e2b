/*
 * Builds the reply to a polling request, with its priority fixed at Routine in the same way as the
 * request.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallPollingRequestAckn : RenbelixCall
    {
        public CallPollingRequestAckn()
            : base()
        {
            typ = eRenbelixCallTyp.PollingRequestAckn;
            typAsString = "Polling Reply";
        }

        /// <summary>
        /// Swaps sender and receiver by assigning the request's own Mmsi instances, without cloning
        /// them as the test and individual replies do.
        /// </summary>
        public CallPollingRequestAckn(CallPollingRequest ruf)
            : this()
        {
            MmsiEmpfaenger = ruf.MmsiSender;
            MmsiSender = ruf.MmsiEmpfaenger;
        }

        public override ePriority Priority { get { return priority = ePriority.Routine; } set { } }
    }
}
