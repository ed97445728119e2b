using System;
using System.Drawing;

namespace MisaTor.PaintControls
{
    public class PaintTurnButtonSimple : PaintTurnButtonBase
    {
        // Felder und Properties

        public bool EventsOnSectorChangedOnly { get; set; }
        public int LimitWinkel { get; set; }
        public int TimeBremse { get; set; }
        public int PushOffsetX { get; set; }
        public int PushOffsetY { get; set; }
        protected readonly Image turnImage;
        protected readonly Image glanz;
        public float Value { get; set; }

        private int lastSector;
        private DateTime timeLastTurn;
        private int tremsen;
        private int turnAnlauf;

        private int getTremsen { get { return cW(50); } }
    }
}
