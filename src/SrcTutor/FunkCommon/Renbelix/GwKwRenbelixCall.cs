using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Renbelix-Ruf auf Grenz-/Kurzwelle (MF/HF): Frequenzen in Hz statt Kanal.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GwKwRenbelixCall
    {
        public GwKwRenbelixCall()
        {
            Sender = new Mmsi("");
            Destination = new Mmsi("");
            DistressMmsi = new Mmsi("");
            Position = new Position();
            Area = new GeographicArea();
            DialNumber = "";
        }

        public GwKwRenbelixCall(eRenbelixCallTyp callType)
            : this()
        {
            CallType = callType;
        }

        [DataMember]
        public eRenbelixCallTyp CallType { get; set; }

        [DataMember]
        public ePriority Priority { get; set; }

        [DataMember]
        public TeleCommandMode Mode { get; set; }

        [DataMember]
        public TeleCommand2 Command2 { get; set; }

        [DataMember]
        public AdditionalInfo AdditionalInfo { get; set; }

        [DataMember]
        public Acknowledge Acknowledge { get; set; }

        [DataMember]
        public Mmsi Sender { get; set; }

        [DataMember]
        public Mmsi Destination { get; set; }

        [DataMember]
        public Mmsi DistressMmsi { get; set; }

        [DataMember]
        public eDistressNature DistressNature { get; set; }

        [DataMember]
        public Position Position { get; set; }

        [DataMember]
        public GeographicArea Area { get; set; }

        [DataMember]
        public string DialNumber { get; set; }

        [DataMember]
        public int RxRenbelixFrequency { get; set; }

        [DataMember]
        public int TxRenbelixFrequency { get; set; }

        [DataMember]
        public int RxWorkFrequency { get; set; }

        [DataMember]
        public int TxWorkFrequency { get; set; }
    }
}
