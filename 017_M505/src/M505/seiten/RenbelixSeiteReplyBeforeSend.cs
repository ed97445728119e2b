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
                case FunkCommon.Renbelix.eRenbelixCallTyp.DistressAlertRelay:
                    {
                        Lines[1] = "Polling Reply Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.CallPositionRequestAckn:
                    {
                        ((FunkCommon.Renbelix.RenbelixCallPosition)Context.CurrentCall).Position = Context.Setup.Position;
                        Lines[1] = " Position Reply Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.CallPositionReportRequestAckn:
                    {
                        Lines[1] = " POS REP Reply Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.IndividualAck:
                    {
                        Lines[1] = " Individual ACK Ready";
                        break;
                    }
                case FunkCommon.Renbelix.eRenbelixCallTyp.IndividualAckAnswer:
                case FunkCommon.Renbelix.eRenbelixCallTyp.UnableToComply:
                    break;
            }
        }

        public override void TasteEnter()
        {
            Context.SeiteWechseln(Context.ReplyMenuSending);
        }

        public override void TasteClr()
        {
        }
    }
}
