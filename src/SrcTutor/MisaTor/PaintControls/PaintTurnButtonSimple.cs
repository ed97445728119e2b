/*
 * Turn knob drawn by rotating one image. Value counts turn steps, with right adding and left
 * subtracting. The image is drawn rotated by Value times the sector angle, with an optional gloss
 * image on top.
 */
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

        private int getTremsen { get { return Skaliert(50); } }

        public PaintTurnButtonSimple(Image turnImage, Image glanz, Point location)
        {
            this.turnImage = turnImage;
            this.glanz = glanz;
            // A null image gives an empty rectangle, and OnPaint then draws nothing.
            Rect = new Rectangle(location, turnImage?.Size ?? Size.Empty);
        }

        public override void PerformTurn(Turn turn, int delta)
        {
            // Value changes before Turned is raised, so handlers that read the knob see the new
            // value.
            Value += turn == Turn.Right ? delta : -delta;
            base.PerformTurn(turn, delta);
            Invalidate();
        }

        /// <summary>
        /// zeichnet das Drehbild um den Wert gedreht, darüber den Glanz
        /// </summary>
        public override void OnPaint(Graphics g)
        {
            if (!Visible || turnImage == null)
                return;
            var state = g.Save();
            // The rotation is about the image center: the origin is moved there, rotated and the
            // image drawn centered, and the saved state is restored so later drawing is not
            // rotated. Value 2 with 30° sectors turns the image 60° clockwise. While pushed, the
            // image shifts by PushOffsetX and PushOffsetY.
            g.TranslateTransform(Location.X + Width / 2f, Location.Y + Height / 2f);
            g.RotateTransform(Value * (SektorWinkel > 0 ? SektorWinkel : 30));
            g.DrawImage(turnImage, -Width / 2f + (IsPushed ? PushOffsetX : 0), -Height / 2f + (IsPushed ? PushOffsetY : 0), Width, Height);
            g.Restore(state);
            if (glanz != null)
                g.DrawImage(glanz, Rect);
        }
    }
}
