/*
 * Defines a polling request, whose priority always reads as Routine.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallPollingRequest : RenbelixCall
    {
        public CallPollingRequest()
            : base()
        {
            typ = eRenbelixCallTyp.PollingRequest;
            typAsString = "Polling Request";
        }

        /// <summary>
        /// Each read also writes Routine into the priority field, so after the first read the field
        /// matches; assignments are discarded.
        /// </summary>
        public override ePriority Priority { get { return priority = ePriority.Routine; } set { } }
    }

}
