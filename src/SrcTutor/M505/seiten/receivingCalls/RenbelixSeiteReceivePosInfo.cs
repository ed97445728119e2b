using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;

namespace M505.seiten.receivingCalls
{
    class RenbelixSeiteReceivePosInfo : ButtonPage
    {
        public RenbelixSeiteReceivePosInfo(FunkContext funk)
            : base(funk)
        {
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool handled = false;
            if (ereignis == eM505Ereignis.Clr)
            {

                handled = true;
                this.Context.Sounds.SetGelesen(StatusCode.Alle);
                this.Context.ShowPage(this.Context.Home);
            }
            return handled;
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            RenbelixCallPosition ruf = this.Context.LastCall as RenbelixCallPosition;
            if (ruf != null)
            {
                switch (ruf.Typ)
                {
                    case eRenbelixCallTyp.PositionReport:
                        this.Lines[0] = "   Position Report";
                        break;
                    case eRenbelixCallTyp.PositionRequest:
                    case eRenbelixCallTyp.PositionReportAckn:
                    case eRenbelixCallTyp.PositionRequestAckn:
                        this.Lines[0] = "    Position Reply";
                        break;
                }

                // Absender
                string mssiName = this.Context.Setup.GetNameFromMmsi(this.Context.LastCall.MmsiSender);
                Lines[1] = "<" + mssiName;

                if (ruf.Position.IsEmpty)
                {
                    Lines[2] = "No Position Data";
                    Lines[3] = string.Empty;
                }
                else
                {
                    Lines[2] = "LAT: " + ruf.Position.BreiteAsString(3, false);
                    Lines[3] = "LON:" + ruf.Position.LaengeAsString(3, false);
                }
            }
            // Hinweiszeile
            Lines[7] = "      <CLRäExit>";
        }
    }
}
