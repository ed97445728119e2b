/*
 * Draws a turn knob from a list of pictures. Each turn step moves an index forward or back, and
 * the picture at that index, wrapped to the list length, is drawn. While the knob is pushed, the
 * picture at the same index in the second list is drawn if that list has entries. The second list
 * is indexed with the wrap of the first list's count, so it needs at least as many pictures.
 */
using CommonLib.Log;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls.Basics
{
    public class PaintTurnButtonPictured : PaintTurnButtonBase
    {
        private static readonly ILog log = Logger.GetLogger();

        // Felder und Properties

        public int TimeBremse { get; set; }
        protected readonly System.Collections.Generic.List<Image> DrehersUp;
        protected readonly System.Collections.Generic.List<Image> DrehersDown;
        private Image dreherUp       { get { return DrehersUp[clamp(xPics)]; } }
        private Image dreherDown     { get { return DrehersDown[clamp(xPics)]; } }

        private int lastSector;
        private DateTime timeLastTurn;
        private int tremsen;
        private int turnAnlauf;
        private int xPics;

        public PaintTurnButtonPictured(List<Image> drehersUp, List<Image> drehersDown, Point location)
        {
            DrehersUp = drehersUp;
            DrehersDown = drehersDown;
            // The size comes from the first up picture, so that list must not be empty.
            Rect = new Rectangle(location, drehersUp[0].Size);
        }

        /// <summary>
        /// Wraps any index, negative ones too, into 0 .. Count-1. With 12 pictures, -1 gives (-1 %
        /// 12 + 12) % 12 = 11, and 25 gives 1.
        /// </summary>
        private int clamp(int index)
        {
            return (index % DrehersUp.Count + DrehersUp.Count) % DrehersUp.Count;
        }

        /// <summary>
        /// jeder Schritt zeigt das nächste (rechts) bzw. vorige (links) Bild des Drehers
        /// </summary>
        public override void PerformTurn(Turn turn, int delta)
        {
            // Right adds delta and left subtracts it. The index itself is unbounded and is wrapped
            // only when a picture is read.
            xPics += turn == Turn.Right ? delta : -delta;
            base.PerformTurn(turn, delta);
            Invalidate();
        }

        public override void OnPaint(Graphics g)
        {
            if (Visible)
                g.DrawImage(IsPushed && DrehersDown != null && DrehersDown.Count > 0 ? dreherDown : dreherUp, Rect);
        }
    }
}
