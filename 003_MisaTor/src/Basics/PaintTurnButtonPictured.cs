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
    }
}
