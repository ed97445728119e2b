/*
 * Shows polling request transmission progress, sends Context.CurrentCall once at an elapsed time
 * of exactly 1300, and returns home at exactly 3500.
 */
namespace M505.seiten
{
    class RenbelixSeitePollingSending : TimedDeviceBase
    {
        public RenbelixSeitePollingSending(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "   Polling Request";
            Lines[2] = "     TX Complete";
            ToneSequence[2] = 1300;
            ToneSequence[3] = 3500;
            ToneSequence[4] = 1300;
            Hints[4] = "XXXXXXXXXXXXXXXXXXXXX";
            Lines[4] = " Now Waiting for ACKN";
            ToneSequence[7] = 1300;
            Lines[7] = "      <CLRäExit>";
        }

        /// <summary>
        /// Exact equality means each action needs a tick reporting precisely that value; a skipped
        /// value would leave the call unsent or the page open.
        /// </summary>
        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                Context.SendCall(Context.CurrentCall);
            }

            if (verstricheneZeit == 3500)
            {
                Context.ShowPage(Context.Home);
            }
        }
    }
}
