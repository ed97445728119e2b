/*
 * Marks a distress relay: only the type and display text change, and everything else, including
 * channel 16 and Distress priority, comes from CallDistress.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallDistressRelay : CallDistress
    {
        public CallDistressRelay()
            : base()
        {
            typ = eRenbelixCallTyp.DistressRelay;
            typAsString = "Distress Relay";
        }
    }
}
