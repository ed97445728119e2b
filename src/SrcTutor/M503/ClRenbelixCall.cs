/*
 * Abstract base for the call kinds. Subclasses supply the type enum, its label and an info row.
 * This class holds the shared data: sender and receiver MMSI, priority, channel, comply and
 * reason, position, time, distress nature and the MMSI of the ship in distress. The constructor
 * stamps the creation time, creates an empty position and time, and starts the call on channel 16.
 */
using System;
using System.Runtime.CompilerServices;

namespace M503
{
    [Serializable]
    public abstract class ClRenbelixCall
    {
        private int myMMSI_Sender;
        private int myMMSI_Empfaenger;
        private ClZeit myTime;
        private Priority_List myPriority;
        private int mychannel;
        protected Comply_List myComply;
        protected Reason_List myReason;
        private ClPosition myPos;
        private DistressNat_list mynature;
        private int myMMSIDistrShip;
        private DateTime myCreationTime;

        public abstract string GetCallType { get; }

        /// <summary>
        /// IndexerName makes the indexer appear to other .NET languages under the name GetCallInfo.
        /// </summary>
        [IndexerName("GetCallInfo")]
        public abstract string[] this[ClRenbelixSetup setup] { get; }

        public abstract Calltype_List CallType { get; }

        public DateTime CreationTime { get; set; }

        public ClPosition Position { get; set; }

        public Comply_List Comply { get; set; }

        public Reason_List Reason { get; set; }

        public int MMSI_Sender { get; set; }

        public int MMSI_Empfaenger { get; set; }

        public virtual int Channel { get; set; }

        public Priority_List Priority { get; set; }

        public ClZeit Time { get; set; }

        public DistressNat_list Nature { get; set; }

        public int MMSI_DistrShip { get; set; }

        protected ClRenbelixCall()
        {
            CreationTime = DateTime.Now;
            Position = new ClPosition();
            Time = new ClZeit();
            Channel = 16;
        }

        /// <summary>Art des Seenotfalls, wie das Menue sie nennt</summary>
        public string GetNatureAsStr()
        {
            // Known natures map to the menu wording. Any other value falls back to the enum name,
            // so Undesignated, for example, still prints something.
            switch (Nature)
            {
                case DistressNat_list.Fire: return "Fire, Explosion";
                case DistressNat_list.DisableAdrift: return "Disable adrift";
                case DistressNat_list.Abandoning: return "Abandoning Ship";
                case DistressNat_list.Piracy: return "Piracy Attack";
                case DistressNat_list.Mob: return "Man overboard";
                case DistressNat_list.Epirb: return "EPIRB Emmision";
                default: return Nature.ToString();
            }
        }
    }
}
