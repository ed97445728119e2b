using MisaTor.PaintControls;
using System;
using System.ComponentModel;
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

        #region properties

        internal MmsiPaintDevice Input { get; }
        public IDisplay Display { get; }
        public bool DoublePushReady { get; set; }
        public bool IsSecondary { get; set; }
        public bool IsPowerON { get; }

        public bool AllowKeyboard { get; set; }

        public bool IsMmsiLabelVisible { get; set; }

        #endregion
    }
}
