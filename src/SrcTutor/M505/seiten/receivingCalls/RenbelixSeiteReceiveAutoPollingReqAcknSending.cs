/*
 * Sends the automatic reply to a polling request. When the wait reaches 1300 it builds a new
 * polling acknowledgement addressed to the sender of the last received call. It makes that the
 * current call, sends it and shows the received-polling screen, while every key is reported as
 * handled.
 */
using M505.einstellungen;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveAutoPollingReqAcknSending : TimedDeviceBase
    {
        public RenbelixSeiteReceiveAutoPollingReqAcknSending(FunkContext funk)
            : base(funk)
        {
            Lines[1] = "    Polling Reply";
            ToneSequence[2] = 1300;
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                FunkCommon.Renbelix.CallPollingRequestAckn call = new FunkCommon.Renbelix.CallPollingRequestAckn();
                call.MmsiEmpfaenger = Context.LastCall.MmsiSender;
                Context.CurrentCall = call;
                Context.SendCall(Context.CurrentCall);
                Context.ShowPage(Context.ReceiveAutoPollingReq);
            }
        }

       
        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            return true;
        }
    }
}
