/*
 * Draws a radio front panel on a 380 by 240 paint device and turns clicks and knob turns into
 * events. The constructor builds the device and a switched-on status display, then
 * InitializeComponent places eight keys in a row at y 100, three turn knobs and four speaker keys
 * at y 190. Keys report on release with their held time. The squelch and volume knobs also keep a
 * running position. IsSpeakerVisible shows or hides the four speaker keys together and raises a
 * matching event.
 */
using MisaTor.PaintControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.M503DS100
{
    public class CtrlM503 : PaintUserControl, IM503
    {
        public event EventHandler<TimedEventArgs> PushedPower;
        public event EventHandler<TimedEventArgs> PushedHiLo;
        public event EventHandler<TimedEventArgs> PushedDual;
        public event EventHandler<TimedEventArgs> PushedScan;
        public event EventHandler<TimedEventArgs> PushedDial;
        public event EventHandler<TimedEventArgs> PushedCall;
        public event EventHandler<TimedEventArgs> PushedDimmer;
        public event EventHandler<TimedEventArgs> PushedSixteen;
        public event EventHandler<TimedEventArgs> PushedSixteenAndPower;
        public event EventHandler<TimedEventArgs> TurnedDreherLeft;
        public event EventHandler<TimedEventArgs> TurnedDreherRight;
        public event EventHandler<TimedEventArgs> TurnedSql;
        public event EventHandler<TimedEventArgs> TurnedVolume;
        public event EventHandler<TimedEventArgs> PushedSpeakerHiLo;
        public event EventHandler<TimedEventArgs> PushedSpeakerUp;
        public event EventHandler<TimedEventArgs> PushedSpeakerDown;
        public event EventHandler<TimedEventArgs> PushedSpeakerSpeak;
        public event EventHandler<TimedEventArgs> ReleasedSpeakerSpeak;
        public event EventHandler<TimedEventArgs> OnShownSpeaker;
        public event EventHandler<TimedEventArgs> OnHiddenSpeaker;
        public event EventHandler<TimedEventArgs> PushedHiLoAndScan;
        public event EventHandler<TimedEventArgs> PushedHiLoAndDial;

        IContainer components;

        private PaintTurnButtonSimple dreher, sql, volume;
        private PaintButton speakerHiLo, speakerUp, speakerDown, speakerSpeak;
        private bool isSpeakerVisible = true;

        public CtrlM503()
        {
            Input = new EventPaintDevice(new Size(380, 240));
            Display = new DeviceStatus(new Point(20, 20), 3, 16, new SizeF(2f, 2f)) { IsPowerOn = true };
            InitializeComponent();
        }

        /// <summary>
        /// PaintGeraet must be set to Input before any Taste or Knopf call, because both add to the
        /// device. The eight front keys sit 44 apart, from x 20 to x 328. The speak key raises
        /// PushedSpeakerSpeak on mouse down and ReleasedSpeakerSpeak on release through Taste, so
        /// holding it spans both events. The tuning knob raises the right or left event depending
        /// on the turn's direction.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            PaintGeraet = Input;
            Input.Controls.Add(new PaintImage(M503Res.IconBitmap14, Point.Empty));
            Input.Controls.Add((PaintControl)Display);
            Taste(20, 100, M503Res.IconBitmap01, e => PushedPower?.Invoke(this, e));
            Taste(64, 100, M503Res.IconBitmap06, e => PushedHiLo?.Invoke(this, e));
            Taste(108, 100, M503Res.IconBitmap07, e => PushedDual?.Invoke(this, e));
            Taste(152, 100, M503Res.IconBitmap08, e => PushedScan?.Invoke(this, e));
            Taste(196, 100, M503Res.IconBitmap09, e => PushedDial?.Invoke(this, e));
            Taste(240, 100, M503Res.IconBitmap10, e => PushedCall?.Invoke(this, e));
            Taste(284, 100, M503Res.IconBitmap11, e => PushedDimmer?.Invoke(this, e));
            Taste(328, 100, M503Res.IconBitmap12, e => PushedSixteen?.Invoke(this, e));
            dreher = Knopf(300, 20, M503Res.IconBitmap13, t => (t.Turn == Turn.Right ? TurnedDreherRight : TurnedDreherLeft)?.Invoke(this, new TimedEventArgs(0)));
            sql = Knopf(20, 150, M503Res.IconBitmap02, t => { SqlPosition += (int)t.Value * (t.Turn == Turn.Right ? 1 : -1); TurnedSql?.Invoke(this, new TimedEventArgs(0)); });
            volume = Knopf(70, 150, M503Res.IconBitmap03, t => { VolumePosition += (int)t.Value * (t.Turn == Turn.Right ? 1 : -1); TurnedVolume?.Invoke(this, new TimedEventArgs(0)); });
            speakerHiLo = Taste(152, 190, M503Res.IconBitmap04, e => PushedSpeakerHiLo?.Invoke(this, e));
            speakerUp = Taste(196, 190, M503Res.IconBitmap05, e => PushedSpeakerUp?.Invoke(this, e));
            speakerDown = Taste(240, 190, M503Res.IconBitmap21, e => PushedSpeakerDown?.Invoke(this, e));
            speakerSpeak = Taste(284, 190, M503Res.IconBitmap22, e => ReleasedSpeakerSpeak?.Invoke(this, e));
            speakerSpeak.MouseDown += b => PushedSpeakerSpeak?.Invoke(this, new TimedEventArgs(0));
            Name = "CtrlM503";
            Size = new Size(380, 240);
            ResumeLayout(false);
        }

        /// <summary>
        /// Creates a turn knob at (x, y) with no gloss image, wires the handler to its Turned event
        /// and adds it to the device.
        /// </summary>
        private PaintTurnButtonSimple Knopf(int x, int y, Bitmap bild, Action<TurnEventArgs> turned)
        {
            PaintTurnButtonSimple knopf = new PaintTurnButtonSimple(bild, null, new Point(x, y));
            knopf.Turned += turned;
            Input.Controls.Add(knopf);
            return knopf;
        }

        #region properties

        internal EventPaintDevice Input { get; }
        public bool IsSecondary { get; set; }
        public IDisplay Display { get; }
        public bool IsPowerON => ((DeviceStatus)Display).IsPowerOn;
        /// <summary>
        /// Changed by the volume knob: each turn adds the event's Value, negated for a left turn.
        /// No range limit is applied here.
        /// </summary>
        public int VolumePosition { get; set; }
        /// <summary>
        /// Changed the same way by the squelch knob, also with no range limit here.
        /// </summary>
        public int SqlPosition { get; set; }
        public bool IsOwnNumberVisible { get; set; }
        public bool IsSpeakerVisible
        {
            get { return isSpeakerVisible; }
            set
            {
                // Setting the same value again does nothing, so the shown and hidden events fire
                // only on a real change.
                if (isSpeakerVisible == value)
                    return;
                isSpeakerVisible = value;
                // The four speaker keys share one visibility.
                speakerHiLo.Visible = speakerUp.Visible = speakerDown.Visible = speakerSpeak.Visible = value;
                (value ? OnShownSpeaker : OnHiddenSpeaker)?.Invoke(this, new TimedEventArgs(0));
                Invalidate();
            }
        }
        /// <summary>
        /// Mirrors the speak key's pushed look. Setting it repaints so the change shows at once.
        /// </summary>
        public bool SprechButtonShowAsPushed
        {
            get { return speakerSpeak.ShownAsPushed; }
            set { speakerSpeak.ShownAsPushed = value; Invalidate(); }
        }

        public Rectangle SprechblaseEingabeSize { get; }
        public Rectangle SprechblaseAusgabeSize { get; }

        #endregion
    }
}
