using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveAutoPosReportAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceiveAutoPosReportAcknSending(FunkContext funk)
            : base(funk)
        {
            this.Lines[1] = "Position Report Reply";
            this.ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                CallPositionReport ruf;

                ruf = this.Context.LastCall as CallPositionReport;
                if (ruf != null)
                {
                    CallPositionReportAckn ackn = new CallPositionReportAckn(ruf);
                    this.Context.SendCall(ackn);
                }

                this.Context.ShowPage(this.Context.ReceivePosReport2);
            }
        }

        override public bool ButtonEingabe(eM505Ereignis ereignis)
        {
            return true;
        }

    }
}
