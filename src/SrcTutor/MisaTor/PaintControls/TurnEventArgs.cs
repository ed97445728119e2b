using System;

namespace MisaTor.PaintControls
{
    public partial class TurnEventArgs
    {
        public TurnEventArgs(Turn turn, float value, float oldValue = 0, int sector = 0, bool sectorChanged = false)
        {
            Turn = turn;
            Value = value;
            OldValue = oldValue;
            Sector = sector;
            SectorChanged = sectorChanged;
        }

        private static float absDif(float a, float b)
        {
            return Math.Abs(a - b);
        }
    }
}
