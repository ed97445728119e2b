using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePosReq : BeepKeyPage
    {
        public RenbelixSeiteReceivePosReq(FunkContext funk)
            : base(funk)
        {

        }


        protected override void TasteEnterNachBeepOff()
        {
            CallPositionRequestAckn ruf = new CallPositionRequestAckn();
            ruf.MmsiEmpfaenger = this.Context.LastCall.MmsiSender;
            ruf.Position = this.Context.Setup.Position;
            this.Context.CurrentCall = ruf;
            this.Context.ShowPage(this.Context.ReceivePosReqAcknSending);
        }

        protected override void TasteClrNachBeepOff()
        {
            this.Context.ShowPage(this.Context.Home);
        }

        protected override string[] getTextMitBeep()
        {
            string[] text = this.getTextNachBeepOff();

            text[6] = " <CLRä";
            text[7] = " Beep Off>";

            return text;
        }

        protected override string[] getTextNachBeepOff()
        {
            string[] text = new string[8];

            text[3] = "Received";
            text[4] = "POS Request";

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            // Hinweiszeile
            text[6] = "<CLRäExit>";
            text[7] = "<ENTäReply>";

            return text;
        }

    }
}
