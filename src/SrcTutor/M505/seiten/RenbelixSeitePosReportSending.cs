/*
 * Shows position report transmission progress, sends the call once at an elapsed time of exactly
 * 1300, and returns home at exactly 3500.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeitePosReportSending : TimedDeviceBase
    {
        public RenbelixSeitePosReportSending(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "   Position Report";
            Lines[2] = "     TX Complete";
            ToneSequence[2] = 1300;
            ToneSequence[3] = 3500;
            ToneSequence[4] = 1300;
            Hints[4] = "XXXXXXXXXXXXXXXXXXXXX";
            Lines[4] = " Now Waiting for ACKN";
            ToneSequence[7] = 1300;
            Lines[7] = "      <CLRäExit>";
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            // The setup position is copied into the report again just before sending, so the call
            // carries the value current at transmission rather than the one stored on the input
            // page.
            if (verstricheneZeit == 1300)
            {
                ((CallPositionReport)Context.CurrentCall).Position = Context.Setup.Position;
                Context.SendCall(Context.CurrentCall);
            }

            if (verstricheneZeit == 3500)
            {
                Context.ShowPage(Context.Home);
            }
        }
    }
}
