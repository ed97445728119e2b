using CommonLib.Log;
using CommonLib.Random;
using System;
using System.Windows.Forms;

namespace MisaTor.PaintControls.Display
{
    public abstract class LcdDisplayIcomLegacy : LcdDisplayICOM, IDisplay
    {

        protected readonly MisaTor.Advanced.DPageControl page;
        protected DChannelLabel channel;
        protected MisaTor.Advanced.DControl cursor;

        // private members
        private readonly System.Windows.Forms.Timer timerText;
        private readonly System.Timers.Timer backgroundTimer;
        private readonly System.Timers.Timer refreshTimer;
        private int selPage = 0, curPage = 0;

        private bool isDisplay_ON { get; set; }
        private bool isTextOn { get; set; }

        // abstract Members
        public abstract void SetBerg(int level);
        public abstract void StartTextBlinking(string[] mask);
        public abstract void StopTextBlinking();
        public abstract void WriteData(string[] werte);
        protected abstract void timerText_Tick(object sender, EventArgs e);

        public event EventHandler<MouseEventArgs> OnDisplayMouseDown;
        public event EventHandler<MouseEventArgs> OnDisplayMouseMove;
        public event EventHandler<MouseEventArgs> OnDisplayMouseUp;

        #region properties

        protected bool IsTextBlinking { get; set; }

        public bool Display_ON { get; set; }

        public int Kontrast { get; }

        public float Skallierung { get; set; }

        #endregion
    }
}
