/*
 * Sends the acknowledgement of an individual call once the wait reaches 1300, using
 * Context.CurrentCall as already prepared, and then returns home; all keys are reported as handled
 * meanwhile.
 */
using M505.einstellungen;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveIndCallAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceiveIndCallAcknSending(FunkContext funk)
            : base(funk)
        {
            Lines[1] = "    Individual ACK";
            ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                Context.SendCall(Context.CurrentCall);
                Context.ShowPage(Context.Home);
            }
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            return true;
        }
    }
}
