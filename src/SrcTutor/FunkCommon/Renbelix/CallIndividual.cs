/*
 * Models an individual call with Routine priority by default, optionally set with priority and
 * channel. It holds SendDistressPossibilities for the ICouldNotSendDistressRelay contract. Its
 * ToString replaces the channel line with a fixed text when the receiver is a KüFuSt, as reported
 * by IsKuFuSt.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    public class CallIndividual : RenbelixCall, ICouldNotSendDistressRelay
    {
        /// <summary>
        /// Priority is assigned after the base constructor, so the Routine default replaces
        /// whatever the priority field held.
        /// </summary>
        public CallIndividual()
            : base()
        {
            typ = eRenbelixCallTyp.Individual;
            typAsString = "Individual Call";
            Priority = ePriority.Routine;
        }

        /// <summary>
        /// Chains to the parameterless constructor first so type and display text are set before
        /// the given priority and channel replace the defaults.
        /// </summary>
        public CallIndividual(ePriority p, int channel)
            : this()
        {
            Priority = p;
            Channel = channel;
        }

        [DataMember]
        public AlternativeSendDistressPossibilities SendDistressPossibilities { get; set; }

        /// <summary>
        /// The channel line comes from GetChannel rather than ChannelAsString, so it follows the
        /// receiver rule below.
        /// </summary>
        public override string ToString()
        {
            var result = new StringBuilder();
            result.Append(TypAsString);
            result.Append(Environment.NewLine);
            result.Append(SenderMMSIAsString);
            result.Append(Environment.NewLine);
            result.Append(EmpfaengerMMSIAsString);
            result.Append(Environment.NewLine);
            result.Append(PrioritaetAsString);
            result.Append(Environment.NewLine);
            result.Append(GetChannel());
            result.Append(Environment.NewLine);
            return result.ToString();
        }

        /// <summary>
        /// For a receiver where IsKuFuSt is true, the stored channel is not shown; a null
        /// MmsiEmpfaenger throws here.
        /// </summary>
        string GetChannel()
        {
            if (MmsiEmpfaenger.IsKuFuSt())
            {
                return "Channel:".PadRight(BeschreibungLength) + SpaceAfterID + "Von der KüFuSt festgelegt";
            }

            return ChannelAsString;
        }
    }
}
