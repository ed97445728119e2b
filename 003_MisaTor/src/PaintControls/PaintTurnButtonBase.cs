using System.Drawing;

namespace MisaTor.PaintControls
{
    public abstract class PaintTurnButtonBase : PaintButtonBase
    {
        // können überschrieben  werden
        public abstract void PerformTurn(Turn turn, int delta);
        // handler für kreuzbare events
        public event System.Action<TurnEventArgs> Turned;
        public event System.Action MouseDownAussen;
        public event System.Action MouseUpAussen;
        // eigenschaften
        public Point Mittelpunkt { get; set; }
        public int RadiusInnen { get; set; }
        public int RadiusAussen { get; set; }
        public int SektorWinkel { get; set; }
        protected int CurrentSector { get; set; }
        public bool IsPushButton { get; set; }
        protected bool IsMouseDownAussen { get; private set; }
        protected bool IsMouseDownInnen { get; private set; }
        public int PerformTurnSteps { get; set; }
        public bool InverseMouseWheal { get; set; }
    }

    public partial class TurnEventArgs : System.EventArgs
    {
        public Turn Turn         { get; private set; }
        public float Value       { get; private set; }
        public float OldValue    { get; private set; }
        public int   Sector      { get; private set; }
        public bool  SectorChanged { get; private set; }

        public float Delta       { get { return Value - OldValue; } }
        public float AbsDelta    { get { return absDif(Value, OldValue); } }
    }
}
