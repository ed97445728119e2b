/*
 * Models a distress alert as a positioned call that adds the MMSI of the station in distress and
 * the nature of distress. The constructor fixes channel 16 and the Distress type. Priority always
 * reports Distress whatever is assigned. The acknowledgement and relay classes derive from it. The
 * display properties build label/value lines for the multi-line ToString text.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

namespace FunkCommon.Renbelix
{
    [Serializable]
    [DataContract]
    public class CallDistress : RenbelixCallPosition
    {
        /// <summary>
        /// Starts as MMSI "0", like the sender and receiver in RenbelixCall, so display code never
        /// meets a null here unless a caller assigns one.
        /// </summary>
        [DataMember]
        private Mmsi mmsiDistress = new Mmsi("0");
        [DataMember]
        private eDistressNature nature;

        /// <summary>
        /// Sets channel 16 again after the base constructor, so the distress default holds even if
        /// the base default changes.
        /// </summary>
        public CallDistress()
            : base()
        {
            Channel = 16;
            typ = eRenbelixCallTyp.Distress;
            typAsString = "Distress Call";
        }


        public Mmsi MmsiDistress { get { return mmsiDistress; } set { mmsiDistress = value; } }
        public eDistressNature Nature { get { return nature; } set { nature = value; } }
        /// <summary>
        /// Priority is fixed and the setter discards the value, so a CallIndividual-style
        /// assignment such as Priority = Routine leaves it at Distress.
        /// </summary>
        public override ePriority Priority { get { return ePriority.Distress; } set { } }

        /// <summary>
        /// "Distress ID:" is 12 characters, so padding to BeschreibungLength (14) adds two spaces
        /// before the MMSI; a null MmsiDistress leaves only the padded label.
        /// </summary>
        public string DistressMMSIAsString
        {
            get
            {
                return "Distress ID:".PadRight(BeschreibungLength) + SpaceAfterID + MmsiDistress?.ToString();
            }
        }

        public string NatureAsString
        {
            get
            {
                string result;
                // The default branch covers Undesignated and any value not listed, such as
                // RequireAssistance, so each of those shows "(Undesignated)".
                switch (Nature)
                {
                    case eDistressNature.Fire:
                        result = "Fire/Explosion";
                        break;
                    case eDistressNature.Flooding:
                        result = "Flooding";
                        break;
                    case eDistressNature.Collision:
                        result = "Collision";
                        break;
                    case eDistressNature.Grounding:
                        result = "Grounding";
                        break;
                    case eDistressNature.Capsizing:
                        result = "Capsizing";
                        break;
                    case eDistressNature.Sinking:
                        result = "Sinking";
                        break;
                    case eDistressNature.DisableAdrift:
                        result = "Disable and Adrift";
                        break;
                    case eDistressNature.Abandoning:
                        result = "Abandoning";
                        break;
                    case eDistressNature.Piracy:
                        result = "Piracy";
                        break;
                    case eDistressNature.Mob:
                        result = "Person Over Bord";
                        break;
                    case eDistressNature.Epirb:
                        result = "Epirb";
                        break;
                    default:
                        result = "(Undesignated)";
                        break;
                }
                return "Nature:".PadRight(BeschreibungLength) + SpaceAfterID + result;
            }
        }

        /// <summary>
        /// Follows the RenbelixCall line order but inserts the distress MMSI after the receiver and
        /// appends nature and position after the channel; every line, including the last, ends with
        /// a newline.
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
            s.Append(DistressMMSIAsString);
            s.Append(Environment.NewLine);
            s.Append(PrioritaetAsString);
            s.Append(Environment.NewLine);
            s.Append(ChannelAsString);
            s.Append(Environment.NewLine);
            s.Append(NatureAsString);
            s.Append(Environment.NewLine);
            s.Append(PositionAsString);
            s.Append(Environment.NewLine);
            return s.ToString();
        }
    }
}
