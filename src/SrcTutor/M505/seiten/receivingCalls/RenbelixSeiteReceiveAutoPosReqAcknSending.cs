/*
 * Sends the automatic reply to a position request. At an elapsed wait of 1300 it creates a
 * position acknowledgement addressed to the last caller and fills in the own position from Setup.
 * It stores that as the current call, sends it and switches to the received-position screen; all
 * keys are reported as handled.
 */
using M505.einstellungen;


namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveAutoPosReqAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceiveAutoPosReqAcknSending(FunkContext funk)
            : base(funk)
        {
            Lines[1] = "    Position Reply";
            ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                FunkCommon.Renbelix.CallPositionRequestAckn call = new FunkCommon.Renbelix.CallPositionRequestAckn();
                call.MmsiEmpfaenger = this.Context.LastCall.MmsiSender;
                call.Position = Context.Setup.Position;
                Context.CurrentCall = call;
                Context.SendCall(Context.CurrentCall);
                Context.ShowPage(Context.ReceiveAutoPosReq);
            }
        }


        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            return true;
        }
    }
}
