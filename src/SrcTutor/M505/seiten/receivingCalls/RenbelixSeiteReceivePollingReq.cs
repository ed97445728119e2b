using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePollingReq : BeepKeyPage
    {
        public RenbelixSeiteReceivePollingReq(FunkContext funk)
            : base(funk)
        {

        }


        protected override void TasteEnterNachBeepOff()
        {
            this.Context.ShowPage(this.Context.ReceivePollingReqAcknSending);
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
            text[4] = "POLL REQ";

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            // Hinweiszeile
            text[6] = "<CLRäExit>";

            // Hinweiszeile
            text[7] = "<ENTäReply>";

            return text;
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
        }
    }
}
