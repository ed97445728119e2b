using System;
using System.Runtime.Serialization;

namespace FunkCommon.Renbelix
{
    /// <summary>
    /// Basis der Rufe mit Positionsangabe (Distress, Position Report/Request ...)
    /// </summary>
    [Serializable]
    [DataContract]
    public class RenbelixCallPosition : RenbelixCall
    {
        [DataMember]
        public Position Position { get; set; }

        public RenbelixCallPosition()
            : base()
        {
            Position = new Position();
        }

        public string PositionAsString
        {
            get
            {
                string result;
                if (Position == null || Position.IsEmpty)
                {
                    result = "No Position";
                }
                else
                {
                    result = Position.BreiteAsString(2, false) + " " + Position.LaengeAsString(2, false);
                }

                if (Position != null && !Position.IsZeitEmpty)
                {
                    result += string.Format(" {0:HH:mm} UTC", Position.Zeit);
                }

                return "Position:".PadRight(BeschreibungLength) + SpaceAfterID + result;
            }
        }

        public override string ToString()
        {
            return base.ToString() + PositionAsString + Environment.NewLine;
        }
    }
}
