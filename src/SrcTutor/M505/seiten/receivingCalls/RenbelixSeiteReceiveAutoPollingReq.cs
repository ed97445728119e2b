using M505.einstellungen;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceiveAutoPollingReq : BeepKeyPage
    {
        public RenbelixSeiteReceiveAutoPollingReq(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteClrNachBeepOff()
        {
            Context.ShowPage(Context.Home);
        }

        protected override void TasteEnterNachBeepOff()
        {
        }

        protected override string[] getTextMitBeep()
        {
            return new string[]{};
        }

        protected override string[] getTextNachBeepOff()
        {
            string[] alleZeilen = new string[] {null,null,null,"Received", "POLL REQ", null, null, null};
            // The sender's MMSI from the last received call is looked up in the setup address book
            // to get a display name.
            string eden = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            
            alleZeilen[5] = "<" + eden;

            alleZeilen[6] = string.Empty;

            alleZeilen[7] = "<CLRäExit>";
            return alleZeilen;
        }

        /// <summary>
        /// Empty override: the base activation is not run for this page.
        /// </summary>
        public override void Aktivieren()
        {
        }
    }
}
