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

        #region properties

        internal EventPaintDevice Input { get; }
        public bool IsSecondary { get; set; }
        public IDisplay Display { get; }
        public bool IsPowerON { get; }
        public int VolumePosition { get; set; }
        public int SqlPosition { get; set; }
        public bool IsOwnNumberVisible { get; set; }
        public bool IsSpeakerVisible { get; set; }
        public bool SprechButtonShowAsPushed { get; set; }

        public Rectangle SprechblaseEingabeSize { get; }
        public Rectangle SprechblaseAusgabeSize { get; }

        #endregion
    }
}
