using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePosReqAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceivePosReqAcknSending(FunkContext funk)
            : base(funk)
        {
            this.Lines[1] = "    Position Reply";
            this.ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                this.Context.SendCall(this.Context.CurrentCall);
                this.Context.ShowPage(this.Context.Home);
            }
        }

        override public bool ButtonEingabe(eM505Ereignis ereignis)
        {
            return true;
        }

    }
}
