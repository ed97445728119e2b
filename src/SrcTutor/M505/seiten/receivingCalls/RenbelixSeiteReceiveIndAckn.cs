using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveIndAckn : BeepKeyPage
    {
        public RenbelixSeiteReceiveIndAckn(FunkContext funk)
            : base(funk)
        {

        }

        protected override void TasteEnterNachBeepOff()
        {
            CallIndividualAckn ruf = this.Context.LastCall as CallIndividualAckn;
            if (ruf != null)
            {
                if (ruf.Ackn == eIndAckn.Able)
                {
                    this.Context.Voice.SwitchChannel(ruf.Channel);
                }
            }
            this.Context.ShowPage(this.Context.Home);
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

            CallIndividualAckn ruf = this.Context.LastCall as CallIndividualAckn;
            // Antwerttyp
            if (ruf != null)
            {
                if (ruf.Ackn == eIndAckn.Able)
                {
                    text[4] = "INDV ACK";
                }
                else
                {
                    text[4] = "Unable ACK";
                }
            }

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            // Hinweiszeile
            text[6] = "<CLRäExit>";
            text[7] = "<ENTäOK>";


            return text;
        }
    }
}
