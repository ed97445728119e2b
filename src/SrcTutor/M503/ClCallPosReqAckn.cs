/*
 * Answer to a position request. CallType is PositionReport, and the enum name is the label. The
 * info row carries the type, the sender MMSI and the receiver MMSI; the setup argument plays no
 * part.
 */
using System;
using M503.My.Resources;

namespace M503
{
    [Serializable]
    public class ClCallPosReqAckn : ClRenbelixCall
    {
        public override string GetCallType
        {
            get
            {
                return this.CallType.ToString();
            }
        }

        public override string[] this[ClRenbelixSetup setup]
        {
            get
            {
                return new string[] { this.GetCallType, this.MMSI_Sender.ToString(), this.MMSI_Empfaenger.ToString() };
            }
        }

        public override Calltype_List CallType
        {
            get
            {
                return Calltype_List.PositionReport;
            }
        }
    }
}
