/*
 * Models the reply to an individual call: whether the station is able to comply, an optional
 * reason and a flag for proposing a new channel. The copying constructor turns the call around so
 * the reply goes back to its caller. ToString adds the acknowledgement and reason lines to the
 * CallIndividual text. AcknAsString throws for values other than Able and Unable, and that also
 * breaks ToString.
 */
using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    public class CallIndividualAckn : CallIndividual
    {
        /// <summary>
        /// Defaults to Unable, so a reply that never sets Ackn reads as unable and shows its
        /// Reason.
        /// </summary>
        [DataMember]
        eIndAckn ackn = eIndAckn.Unable;

        /// <summary>
        /// Reason starts at NoReason, so ReasonAsString shows "No Reason Given" until a reason is
        /// chosen.
        /// </summary>
        public CallIndividualAckn()
            : base()
        {
            typ = eRenbelixCallTyp.IndividualACKN;
            typAsString = "Individual ACKN";
            Reason = eNoComplyReason.NoReason;
        }

        /// <summary>
        /// Swaps the MMSIs, since the reply's sender is the original receiver, and clones them so
        /// changes to the reply leave the original untouched; priority and channel carry over.
        /// </summary>
        public CallIndividualAckn(CallIndividual zuBeantwortenderRuf)
            : this()
        {
            MmsiEmpfaenger = zuBeantwortenderRuf.MmsiSender.Clone();
            MmsiSender = zuBeantwortenderRuf.MmsiEmpfaenger.Clone();
            Priority = zuBeantwortenderRuf.Priority;
            Channel = zuBeantwortenderRuf.Channel;
        }

        [DataMember]
        public eNoComplyReason Reason { get; set; }
        [DataMember]
        public bool ProposeNewChannel { get; set; }

        public eIndAckn Ackn { get { return ackn; } set { ackn = value; } }

        /// <summary>
        /// Only Able and Unable are mapped; any other value throws ArgumentOutOfRangeException.
        /// </summary>
        public string AcknAsString
        {
            get
            {
                string result;
                switch (Ackn)
                {
                    case eIndAckn.Able:
                        result = "Able";
                        break;
                    case eIndAckn.Unable:
                        result = "Unable";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                return "Acknowledge:".PadRight(BeschreibungLength) + SpaceAfterID + result;
            }
        }

        /// <summary>
        /// Returns an empty string when Ackn is Able, so a reason is shown only for Unable replies;
        /// the text has no label prefix, unlike the other lines.
        /// </summary>
        public string ReasonAsString
        {
            get
            {
                string result = "";
                if (Ackn == eIndAckn.Unable)
                {
                    switch (Reason)
                    {
                        case eNoComplyReason.Busy:
                            result = "Busy";
                            break;
                        case eNoComplyReason.ChUnable:
                            result = "Channel Unable";
                            break;
                        case eNoComplyReason.Congestion:
                            result = "Congestion";
                            break;
                        case eNoComplyReason.EquipDis:
                            result = "Equipement Disable";
                            break;
                        case eNoComplyReason.MdUnable:
                            result = "Mode Unable";
                            break;
                        case eNoComplyReason.NoOp:
                            result = "No Operator";
                            break;
                        case eNoComplyReason.OpUnav:
                            result = "Operator unavailable";
                            break;
                        case eNoComplyReason.QueueInd:
                            result = "Queue Indication";
                            break;
                        case eNoComplyReason.StBarred:
                            result = "Station Barred";
                            break;
                        // NoReason and any unlisted value share this branch.
                        case eNoComplyReason.NoReason:
                        default:
                            result = "No Reason Given";
                            break;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// base.ToString already ends with a newline, so the extra NewLine leaves a blank line
        /// before the acknowledgement; for Able the text then ends with a newline followed by the
        /// empty reason.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + Environment.NewLine + AcknAsString + Environment.NewLine + ReasonAsString;
        }
    }
}
