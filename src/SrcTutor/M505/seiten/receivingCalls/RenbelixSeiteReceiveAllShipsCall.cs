using FunkCommon.Renbelix;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveAllShipsCall : BeepKeyPage
    {
        public RenbelixSeiteReceiveAllShipsCall(FunkContext funk)
            : base(funk)
        {
        }


        protected override void TasteEnterNachBeepOff()
        {
            // change to working channel and switch back to the default page
            this.Context.Voice.SwitchChannel(this.Context.LastCall.Channel);
            this.Context.ShowPage(this.Context.Home);
        }

        protected override void TasteClrNachBeepOff()
        {
            // switch back to the default page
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

            switch (this.Context.LastCall.Typ)
            {
                case eRenbelixCallTyp.GroupCall:
                    text[4] = "Group";
                    break;
                case eRenbelixCallTyp.AllShipsCall:
                    text[4] = "All Ships";
                    break;
                case eRenbelixCallTyp.GeographicCall:
                    text[4] = "Geographic";
                    break;
            }

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            // Hinweiszeile
            text[6] = "<CLRäExit>";

            // Hinweiszeile
            text[7] = "<ENTäOK>";

            return text;
        }
    }
}
