/*
 * Picks a received position report to answer. ENTER wraps Context.LastCall in a report
 * acknowledgement and opens the reply confirmation page, and does nothing if the last call is not
 * a position report.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPosReportAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteReplyAusMenuPosReportAuswahlRuf(FunkContext funk)
            : base(funk)
        {
        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.PositionReport;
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
