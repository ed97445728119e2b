using M505.einstellungen;

namespace M505.seiten
{
    class RenbelixSeiteReplyBeforeSend : KeypadBase
    {
        public RenbelixSeiteReplyBeforeSend(FunkContext funk) : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            switch (Context.CurrentCall.Typ)
            {
                case FunkCommon.Renbelix.eRenbelixCallTyp.PollingRequestAckn:
                    {
                        Lines[1] = "Polling Reply Ready";
                        break;
                    }
                // The cast throws InvalidCastException if a call of this type is not a
                // RenbelixCallPosition; the position is written into the call object itself.
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionRequestAckn:
                    {
                        ((FunkCommon.Renbelix.RenbelixCallPosition)Context.CurrentCall).Position = Context.Setup.Position;
                        Lines[1] = " Position Reply Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionReportAckn:
                    {
                        Lines[1] = " POS REP Reply Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.IndividualACKN:
                    {
                        Lines[1] = " Individual ACK Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.PositionReport:
                case FunkCommon.Renbelix.eRenbelixCallTyp.PollingRequest:
                    break;
            }
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.ReplyMenuSending);
        }

        public override void TasteClr()
        {
        }
    }
}
