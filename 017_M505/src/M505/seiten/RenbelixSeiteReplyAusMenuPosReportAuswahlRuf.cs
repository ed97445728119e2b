using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPosReportAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteReplyAusMenuPosReportAuswahlRuf(c funk)
            : base(funk)
        {
        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.ID_POSREP_REPLY;
        }

        protected override void TasteEnter()
        {
            CallPositionReport posRep = Context.LastCall as CallPositionReport;

            if (posRep != null)
            {
                Context.CurrentCall = new CallPositionReportAckn(posRep);
                Context.ShowPage(Context.ReplyMenuBeforeSend);
            }
        }
    }
}
