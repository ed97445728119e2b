/*
 * Defines a positioned report call whose priority always reads as Routine, stored into the field
 * on each read.
 */
using System;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class CallPositionReport : RenbelixCallPosition
    {
        public CallPositionReport()
            : base()
        {
            typ = eRenbelixCallTyp.PositionReport;
            typAsString = "Position Report";
        }

        public override ePriority Priority { get { return priority = ePriority.Routine; } set { } }
    }
}
