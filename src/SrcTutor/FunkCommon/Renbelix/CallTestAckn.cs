/*
 * Builds the reply to a test call with Safety priority, either empty or derived from the test call
 * it answers.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallTestAckn : RenbelixCall
    {
        public CallTestAckn()
            : base()
        {
            typ = eRenbelixCallTyp.TestAckn;
            typAsString = "Test Ackn Call";
            Priority = ePriority.Safety;
        }

        /// <summary>
        /// Swaps the MMSIs with clones and copies the test call's priority over the Safety default.
        /// </summary>
        public CallTestAckn(CallTest callTest)
            : this()
        {
            MmsiEmpfaenger = callTest.MmsiSender.Clone();
            MmsiSender = callTest.MmsiEmpfaenger.Clone();
            Priority = callTest.Priority;
        }
    }
}
