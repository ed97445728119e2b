using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePosReport2 : BasePage
    {
        public RenbelixSeiteReceivePosReport2(FunkContext funk)
            : base(funk)
        {

        }

        public sealed override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool handled = false;
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    handled = true;
                    this.Context.Sounds.SetGelesen(StatusCode.Alle);

                    this.Context.ShowPage(this.Context.Home);
                    break;
                case eM505Ereignis.Enter:
                    handled = true;
                    this.Context.Sounds.SetGelesen(StatusCode.Alle);
                    this.Context.ShowPage(this.Context.ReceivePosInfo);
                    break;
            }
            return handled;
        }


        public override void Draw()
        {
            this.Lines = this.getZeilenLeerMitBeep(this.Lines);

            string[] text = new string[8];

            text[3] = "Received";
            text[4] = "POS Report";

            // Absender
            string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
            text[5] = "<" + mssiName;

            // Hinweiszeile
            text[6] = "<CLRäExit>";
            text[7] = "<ENTäInfo>";


            this.Lines = this.AdaptiereZeilenAnBeepModus(text, this.Lines);

            this.Context.Show(this.Lines, true, this.Context.Voice.dimmBeleuchtung, this.Hints);
        }
    }
}
