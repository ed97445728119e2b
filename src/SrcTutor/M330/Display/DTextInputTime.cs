/*
 * Hours-and-minutes input on the mask "--:--". RealText turns a text with an unfilled first place
 * into "0", and IsInputValid requires that RealText parses as a TimeSpan of at most 1439 minutes.
 */
using System;
using System.Timers;
using CommonLib;
using CommonLib.Log;

namespace M330.Display
{
    public class DTextInputTime : DTextInputMasked
    {
        private static readonly ILog Logger = LogManager.GetCurrentClassLogger();

        private const string InitMask = "--:--";

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public string RealText
        {
            get
            {
                // "0" parses as a zero span, so an untouched field counts as valid.
                return Text.StartsWith("-") ? "0" : Text;
            }
        }

        public override bool IsInputValid
        {
            // "23:59" gives exactly 1439 minutes and passes; a span of a full day or more is
            // rejected.
            get { return TimeSpan.TryParse(RealText, out var zeit) && zeit.TotalMinutes <= (24 * 60 - 1); }
        }

        public DTextInputTime()
        {
            Mask = InitMask;
            Text = InitMask;
        }
    }
}
