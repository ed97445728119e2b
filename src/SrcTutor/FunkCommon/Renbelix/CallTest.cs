/*
 * Defines a test call with Safety priority over the base channel 16 default.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallTest : RenbelixCall
    {
        public CallTest()
            : base()
        {
            typ = eRenbelixCallTyp.Test;
            typAsString = "Test Call";
            Priority = ePriority.Safety;
        }
    }
}
