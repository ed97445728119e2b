/*
 * Draws a keypad panel on a 300 by 260 paint device and turns clicks on its painted keys into
 * events. The constructor creates the device and a switched-on display before InitializeComponent
 * places the background, the display, ten digit keys, letter, backspace, clear, call, enter, four
 * arrow keys and a distress button. Each key reports on release, with how long it was held,
 * through its own event. The digit keys go through ZifferGedrueckt, which picks the event by
 * digit.
 */
using MisaTor.PaintControls;
using System;
using System.ComponentModel;
using System.Drawing;
using MisaTor.Properties;
using System.Windows.Forms;

namespace MisaTor.M503DS100
{
    public class CtrlDS100 : PaintUserControl, IDS100
    {
        public event EventHandler<TimedEventArgs> Pushed_0;
        public event EventHandler<TimedEventArgs> Pushed_1;
        public event EventHandler<TimedEventArgs> Pushed_2;
        public event EventHandler<TimedEventArgs> Pushed_3;
        public event EventHandler<TimedEventArgs> Pushed_4;
        public event EventHandler<TimedEventArgs> Pushed_5;
        public event EventHandler<TimedEventArgs> Pushed_6;
        public event EventHandler<TimedEventArgs> Pushed_7;
        public event EventHandler<TimedEventArgs> Pushed_8;
        public event EventHandler<TimedEventArgs> Pushed_9;
        public event EventHandler<TimedEventArgs> Pushed_Aa;
        public event EventHandler<TimedEventArgs> Pushed_BS;
        public event EventHandler<TimedEventArgs> PushedCLR;
        public event EventHandler<TimedEventArgs> PushedCALL;
        public event EventHandler<TimedEventArgs> PushedENT;
        public event EventHandler<TimedEventArgs> PushedDistress;
        public event EventHandler<TimedEventArgs> DistressUp;
        public event EventHandler<TimedEventArgs> DistressDown;
        public event EventHandler<TimedEventArgs> PushedLeft;
        public event EventHandler<TimedEventArgs> PushedRight;
        public event EventHandler<TimedEventArgs> PushedUp;
        public event EventHandler<TimedEventArgs> PushedDown;
        public event EventHandler<TimedEventArgs> PushedCallAndEnter;

        private IContainer components;

        private PaintDistressButton distress;

        public CtrlDS100()
        {
            // Input and Display must exist before InitializeComponent, because it adds both to the
            // device and hands Input to PaintGeraet.
            Input = new MmsiPaintDevice(new Size(300, 260));
            Display = new ButtonState(new Point(20, 20), 8, 26, new SizeF(1f, 1f)) { IsPowerOn = true };
            InitializeComponent();
        }

        /// <summary>
        /// PaintGeraet is set to Input first, because Taste adds keys to PaintGeraet. The loop lays
        /// out 1 to 9 in three rows of three from (20,100), 44 apart across and 34 down, with 0
        /// below them at (20,202). For example, i = 4 gives (4+9)%10%3 = 0, so x = 20, and (4-1)/3
        /// = 1, so y = 134. Each key captures its own copy of the loop index. Distress down and up
        /// raise events with zero time, and its Pushed event passes on the milliseconds it reports.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            PaintGeraet = Input;
            Input.Controls.Add(new PaintImage(M503Res.IconBitmap15, Point.Empty));
            Input.Controls.Add((PaintControl)Display);
            Bitmap[] bilder = { MisaTorRes.Image010, MisaTorRes.Image011, MisaTorRes.Image012, MisaTorRes.Image013, MisaTorRes.Image014, MisaTorRes.Image015, MisaTorRes.Image016, MisaTorRes.Image017, MisaTorRes.Image018, MisaTorRes.Image019 };
            for (int i = 0; i < 10; i++)
            {
                int ziffer = i;
                Taste(20 + 44 * ((i + 9) % 10 % 3), 100 + 34 * (i == 0 ? 3 : (i - 1) / 3), bilder[i], e => ZifferGedrueckt(ziffer, e));
            }
            Taste(64, 202, MisaTorRes.Image004, e => Pushed_Aa?.Invoke(this, e));
            Taste(108, 202, MisaTorRes.Image020, e => Pushed_BS?.Invoke(this, e));
            Taste(160, 100, MisaTorRes.Image071, e => PushedCLR?.Invoke(this, e));
            Taste(160, 134, MisaTorRes.Image105, e => PushedCALL?.Invoke(this, e));
            Taste(160, 168, MisaTorRes.Image160, e => PushedENT?.Invoke(this, e));
            Taste(204, 134, MisaTorRes.Image020, e => PushedLeft?.Invoke(this, e));
            Taste(248, 134, MisaTorRes.Image023, e => PushedRight?.Invoke(this, e));
            Taste(226, 100, MisaTorRes.Image023, e => PushedUp?.Invoke(this, e));
            Taste(226, 168, MisaTorRes.Image020, e => PushedDown?.Invoke(this, e));
            distress = new PaintDistressButton(MisaTorRes.Image125, MisaTorRes.Image126, new Point(226, 210));
            distress.MouseDown += b => DistressDown?.Invoke(this, new TimedEventArgs(0));
            distress.MouseUp += b => DistressUp?.Invoke(this, new TimedEventArgs(0));
            distress.Pushed += ms => PushedDistress?.Invoke(this, new TimedEventArgs(ms));
            Input.Controls.Add(distress);
            Name = "CtrlDS100";
            Size = new Size(300, 260);
            ResumeLayout(false);
        }

        /// <summary>
        /// Builds an array of the ten current digit handlers and indexes it by ziffer, 0 to 9. A
        /// digit with no subscribers raises nothing.
        /// </summary>
        private void ZifferGedrueckt(int ziffer, TimedEventArgs e)
        {
            new EventHandler<TimedEventArgs>[] { Pushed_0, Pushed_1, Pushed_2, Pushed_3, Pushed_4, Pushed_5, Pushed_6, Pushed_7, Pushed_8, Pushed_9 }[ziffer]?.Invoke(this, e);
        }

        #region properties

        internal MmsiPaintDevice Input { get; }
        public IDisplay Display { get; }
        public bool DoublePushReady { get; set; }
        public bool IsSecondary { get; set; }
        /// <summary>
        /// Reads the power flag from the display, which the constructor creates switched on.
        /// </summary>
        public bool IsPowerON => ((ButtonState)Display).IsPowerOn;

        public bool AllowKeyboard { get; set; }

        public bool IsMmsiLabelVisible { get; set; }

        #endregion
    }
}
