/*
 * Acknowledgement of a distress call. CallType is DistressCallAck and the sealed label is its enum
 * name. The info row gives the type, the sender MMSI and the receiver MMSI; the setup argument is
 * unused.
 */
using System;
using M503.My.Resources;

namespace M503
{
    [Serializable]
    public class ClCallDistressACKN : ClRenbelixCall
    {
        public sealed override string GetCallType
        {
            get
            {
                return this.CallType.ToString();
            }
        }

        public override Calltype_List CallType
        {
            get
            {
                return Calltype_List.DistressCallAck;
            }
        }

        public override string[] this[ClRenbelixSetup setup]
        {
            get
            {
                return new string[] { this.GetCallType, this.MMSI_Sender.ToString(), this.MMSI_Empfaenger.ToString() };
            }
        }
    }
}
