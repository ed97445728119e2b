using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePollingReqAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceivePollingReqAcknSending(FunkContext funk)
            : base(funk)
        {
            this.Lines[1] = "    Polling Reply";
            this.ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {

                CallPollingRequestAckn ackn = new CallPollingRequestAckn();
                ackn.MmsiEmpfaenger = this.Context.LastCall.MmsiSender;
                this.Context.CurrentCall = ackn;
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
