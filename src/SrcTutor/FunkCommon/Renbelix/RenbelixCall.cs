/*
 * Serves as the serializable base for every call type. The constructor presets MMSIs "0", channel
 * 16 and the creation time, and each subclass constructor then sets typ and typAsString and may
 * change the priority or channel. The *AsString properties build label lines padded to a fixed
 * column, and ToString joins them into the standard display. GetAllRenbelixCallTypes returns the
 * full list of concrete call types for serializers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    [KnownType(typeof(CallAllShips))]
    [KnownType(typeof(RenbelixCallPosition))]
    [KnownType(typeof(CallDistress))]
    public abstract class RenbelixCall
    {
        /// <summary>
        /// Column width for labels: "Channel:" (8 characters) is padded with six spaces so values
        /// line up at column 14.
        /// </summary>
        protected const int BeschreibungLength = 14;

        protected const string SpaceWithoutID = "    ";
        /// <summary>
        /// Static and not readonly, so any change affects the text of every call; it is empty, so
        /// nothing is added between label and value.
        /// </summary>
        static protected string SpaceAfterID = "";

        [DataMember]
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// Gives every call non-null MMSIs and channel 16 before subclass constructors run;
        /// CreationTime uses local time, not UTC.
        /// </summary>
        protected RenbelixCall()
        {
            MmsiSender = new Mmsi("0");
            MmsiEmpfaenger = new Mmsi("0");
            Channel = 16;
            CreationTime = DateTime.Now;
        }

        [DataMember]
        public Mmsi MmsiEmpfaenger { get; set; }

        [DataMember]
        public Mmsi MmsiSender { get; set; }

        [DataMember]
        public int Channel { get; set; }

        /// <summary>
        /// Holds the priority behind the virtual Priority property; some subclasses override that
        /// property and ignore this field when reading.
        /// </summary>
        [DataMember]
        protected ePriority priority;

        /// <summary>
        /// Set only by subclass constructors and exposed read-only through Typ.
        /// </summary>
        [DataMember]
        protected eRenbelixCallTyp typ;

        [DataMember]
        protected string typAsString;

        public string ChannelAsString
        {
            get
            {
                // Pads the channel to at least two digits: 6 becomes "06", 16 stays "16" and 100
                // stays "100".
                return "Channel:".PadRight(BeschreibungLength) + SpaceAfterID + Channel.ToString().PadLeft(2, '0');
            }
        }

        public string EmpfaengerMMSIAsString
        {
            get
            {
                // Unlike the sender line, this does not use ?., so a null MmsiEmpfaenger throws
                // here.
                var mmsiAsString = MmsiEmpfaenger.ToString();
                return "To ID:".PadRight(BeschreibungLength) + SpaceAfterID + mmsiAsString;
            }
        }

        public string SenderMMSIAsString
        {
            get
            {
                return "Sender ID:".PadRight(BeschreibungLength) + SpaceAfterID + MmsiSender?.ToString();
            }
        }

        public string PrioritaetAsString
        {
            get
            {
                string result;
                // Reads the virtual Priority, so overrides such as CallDistress's fixed Distress
                // are shown; an unknown value throws ArgumentOutOfRangeException.
                switch (Priority)
                {
                    case ePriority.Routine:
                        result = "Routine";
                        break;
                    case ePriority.Safety:
                        result = "Safety";
                        break;
                    case ePriority.Urgency:
                        result = "Urgency";
                        break;
                    case ePriority.Distress:
                        result = "Distress";
                        break;
                    case ePriority.Business:
                        result = "Business";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                return "Priority:".PadRight(BeschreibungLength) + SpaceAfterID + result;
            }
        }

        public virtual ePriority Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public virtual eRenbelixCallTyp Typ
        {
            get { return typ; }
        }

        public string TypAsString
        {
            get { return typAsString; }

        }

        /// <summary>
        /// Every line, including the channel line, ends with Environment.NewLine, so callers that
        /// append more lines start on a new line.
        /// </summary>
        public override string ToString()
        {
            var s = new StringBuilder();
            s.Append(TypAsString);
            s.Append(Environment.NewLine);
            s.Append(SenderMMSIAsString);
            s.Append(Environment.NewLine);
            s.Append(EmpfaengerMMSIAsString);
            s.Append(Environment.NewLine);
            s.Append(PrioritaetAsString);
            s.Append(Environment.NewLine);
            s.Append(ChannelAsString);
            s.Append(Environment.NewLine);

            return s.ToString();
        }

        /// <summary>
        /// Builds a new array of all 18 call types on each call, so callers can change it without
        /// affecting later calls.
        /// </summary>
        public static Type[] GetAllRenbelixCallTypes()
        {
            Type[] KnownTypes =
            {
                typeof(CallAllShips),
                typeof(CallDistress),
                typeof(CallDistressACKN),
                typeof(CallDistressRelay),
                typeof(CallDistressRelayAckn),
                typeof(CallGeographic),
                typeof(CallGroup),
                typeof(CallIndividual),
                typeof(CallIndividualAckn),
                typeof(CallPollingRequest),
                typeof(CallPollingRequestAckn),
                typeof(CallPositionReport),
                typeof(CallPositionReportAckn),
                typeof(CallPositionRequest),
                typeof(CallPositionRequestAckn),
                typeof(CallTest),
                typeof(CallTestAckn),
                typeof(RenbelixCallPosition),
            };

            return KnownTypes;
        }
    }
}
