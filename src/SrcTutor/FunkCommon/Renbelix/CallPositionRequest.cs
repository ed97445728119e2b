/*
 * Defines a position request with Safety priority that shows a shorter text.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallPositionRequest : RenbelixCallPosition
    {
        public CallPositionRequest()
            : base()
        {
            typ = eRenbelixCallTyp.PositionRequest;
            typAsString = "Position Request";
            Priority = ePriority.Safety;
        }

        /// <summary>
        /// Shows only three lines (type, sender, receiver) with no trailing newline, so no
        /// position, priority or channel appears here.
        /// </summary>
        public override string ToString()
        {
            return TypAsString + Environment.NewLine + SenderMMSIAsString + Environment.NewLine + EmpfaengerMMSIAsString;
        }
    }
}
