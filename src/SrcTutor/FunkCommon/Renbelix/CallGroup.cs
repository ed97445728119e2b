/*
 * Marks a group call, which inherits Routine priority, SendDistressPossibilities and the channel
 * display from CallIndividual.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallGroup : CallIndividual
    {
        public CallGroup()
            : base()
        {
            typ = eRenbelixCallTyp.GroupCall;
            typAsString = "Group Call";
        }
    }
}
