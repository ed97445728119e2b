/*
 * Shows individual call transmission progress and sends Context.CurrentCall once, when the timed
 * base reports an elapsed time of exactly 1300. Unlike the other sending pages, this override adds
 * no step that returns home at 3500.
 */
namespace M505.seiten
{
    class RenbelixSeiteIndCallSending : TimedDeviceBase
    {
        public RenbelixSeiteIndCallSending(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "   Individual Call";
            Lines[2] = "     TX Complete";
            ToneSequence[2] = 1300;
            Hints[4] = "XXXXXXXXXXXXXXXXXXXXX";
            Lines[4] = " Now Waiting for ACKN";
            ToneSequence[4] = 1300;
            Lines[7] = "      <CLRäExit>";
            ToneSequence[7] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                Context.SendCall(Context.CurrentCall);
            }
        }
    }
}
