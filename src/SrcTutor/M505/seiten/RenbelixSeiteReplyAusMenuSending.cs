/*
 * Shows the sending screen for a reply started from the menu and transmits it on a timer.
 * Aktivieren writes the header, a reply label chosen by the current call's type, and the status
 * and exit lines, and puts 1300 and 3500 into ToneSequence before handing over to the base
 * activation. warteTimerVeraendert later sends Context.CurrentCall at 1300 and switches to the
 * home page at 3500.
 */
using M505.einstellungen;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuSending: TimedDeviceBase
    {
        public RenbelixSeiteReplyAusMenuSending(FunkContext funk) : base(funk)
        {
        }

        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            // Only exact elapsed values act, so the send happens once at 1300 and the return home
            // once at 3500; every other value does nothing.
            if (verstricheneZeit == 1300)
            {
                Context.SendCall(Context.CurrentCall);
            }
            else if (verstricheneZeit == 3500)
            {
                Context.ShowPage(Context.Home);
            }
        }

        public override void Aktivieren()
        {
            Lines[0] = "     --RENBELIX Menu--";
            ToneSequence[2] = 1300;
            Lines[2] = "     TX Complete";
            ToneSequence[3] = 3500;
            ToneSequence[7] = 1300;
            Lines[7] = "      <CLRäExit>";
            switch (Context.CurrentCall.Typ)
            {
                case FunkCommon.Renbelix.eRenbelixCallTyp.PollingRequestAckn:
                    {
                        Lines[1] = "    Polling Reply";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionRequestAckn:
                    {
                        Lines[1] = "    Position Reply";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionReportAckn: // 11
                    {
                        Lines[1] = " Position Report Reply";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.IndividualACKN: // 4
                    {
                        Lines[1] = "    Individual ACK ";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionReport://10
                    break;
                case FunkCommon.Renbelix.eRenbelixCallTyp.PollingRequest: // 12
                    break;                
            }
            // The base activation runs only after Lines and ToneSequence are filled.
            base.Aktivieren();
        }
    }
}
