/*
 * Base for round knobs driven by dragging, the mouse wheel or code. On a push knob, a press in the
 * inner circle acts as a button press. A press elsewhere starts a drag, and each change of sector
 * during the drag turns the knob by the number of sectors crossed. Drags and the wheel both go
 * through PerformTurn to raise Turned, so an override of it sees every turn they cause.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls
{
    public abstract class PaintTurnButtonBase : PaintButtonBase
    {
        // können überschrieben  werden
        public virtual void PerformTurn(Turn turn, int delta)
        {
            // Overrides update their own state and then call this to raise Turned.
            Turned?.Invoke(new TurnEventArgs(turn, delta));
        }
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

        /// <summary>
        /// Mittelpunkt relativ zum Parent (ohne gesetzten Mittelpunkt die Mitte des Rechtecks)
        /// </summary>
        private Point center => Mittelpunkt.IsEmpty ? new Point(Location.X + Width / 2, Location.Y + Height / 2) : new Point(Location.X + Mittelpunkt.X, Location.Y + Mittelpunkt.Y);

        private int sectorAt(Point p)
        {
            // The angle from the center is in degrees, 0 to the right and growing clockwise on
            // screen because y points down. Negative results from Atan2 are shifted into 0..360.
            // With the default 30° sectors, a point straight below the center is at 90°, which is
            // sector 3.
            double winkel = Math.Atan2(p.Y - center.Y, p.X - center.X) * 180 / Math.PI;
            if (winkel < 0)
                winkel += 360;
            return (int)(winkel / (SektorWinkel > 0 ? SektorWinkel : 30));
        }

        private bool isInnen(Point p)
        {
            int dx = p.X - center.X, dy = p.Y - center.Y;
            // A RadiusInnen of 0 or less means there is no inner push area.
            return RadiusInnen > 0 && dx * dx + dy * dy <= RadiusInnen * RadiusInnen;
        }

        public override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button acts; all other buttons are ignored.
            if (e.Button != MouseButtons.Left)
                return;
            // Inner presses go to the base button handling and do not start a drag.
            if (IsPushButton && isInnen(e.Location))
            {
                IsMouseDownInnen = true;
                base.OnMouseDown(e);
                return;
            }
            IsMouseDownAussen = true;
            // The starting sector is the reference for the first turn in OnMouseMove.
            CurrentSector = sectorAt(e.Location);
            MouseDownAussen?.Invoke();
        }

        /// <summary>
        /// beim Ziehen um den Mittelpunkt wird je gewechseltem Sektor gedreht: im Uhrzeigersinn rechts, sonst links
        /// </summary>
        public override void OnMouseMove(MouseEventArgs e)
        {
            if (!IsMouseDownAussen)
                return;
            int sector = sectorAt(e.Location);
            int anzahl = 360 / (SektorWinkel > 0 ? SektorWinkel : 30);
            // The difference is taken the short way round. With 12 sectors, moving from 11 to 0
            // gives 0 - 11 = -11, plus 12 = 1, which is one step right rather than eleven steps
            // left.
            int diff = sector - CurrentSector;
            if (diff > anzahl / 2) diff -= anzahl;
            if (diff < -anzahl / 2) diff += anzahl;
            // Moves within the same sector do nothing, and the reference sector is updated only
            // when a turn happens.
            if (diff == 0)
                return;
            CurrentSector = sector;
            PerformTurn(diff > 0 ? Turn.Right : Turn.Left, Math.Abs(diff));
        }

        public override void OnMouseUp(MouseEventArgs e)
        {
            // Each flag is checked separately, so a release ends the inner press or the drag with
            // its own event.
            if (IsMouseDownInnen)
            {
                IsMouseDownInnen = false;
                base.OnMouseUp(e);
            }
            if (IsMouseDownAussen)
            {
                IsMouseDownAussen = false;
                MouseUpAussen?.Invoke();
            }
        }

        // Mono gibt das Mausrad dem Steuerelement mit dem Fokus: der Knopf unter dem Mauszeiger holt ihn
        public override void OnMouseEnter(MouseEventArgs e)
        {
            base.OnMouseEnter(e);
            Stage?.Control?.Focus();
        }

        public override void OnMouseWheal(MouseEventArgs e)
        {
            // A zero delta is ignored. Otherwise a positive delta turns right unless
            // InverseMouseWheal flips it, and each wheel event turns PerformTurnSteps steps, at
            // least 1.
            if (e.Delta == 0)
                return;
            bool rechts = (e.Delta > 0) != InverseMouseWheal;
            PerformTurn(rechts ? Turn.Right : Turn.Left, PerformTurnSteps > 0 ? PerformTurnSteps : 1);
        }
    }

    public partial class TurnEventArgs : System.EventArgs
    {
        public Turn Turn         { get; private set; }
        public float Value       { get; private set; }
        public float OldValue    { get; private set; }
        public int   Sector      { get; private set; }
        public bool  SectorChanged { get; private set; }

        /// <summary>
        /// Signed change, new value minus old.
        /// </summary>
        public float Delta       { get { return Value - OldValue; } }
        public float AbsDelta    { get { return absDif(Value, OldValue); } }
    }
}
