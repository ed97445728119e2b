/*
 * Confirmation page for replies started from the main menu. It reuses the base reply page and only
 * changes where CLR leads, choosing the previous page by the type of the reply in
 * Context.CurrentCall.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuBeforeSend : RenbelixSeiteReplyBeforeSend
    {
        public RenbelixSeiteReplyAusMenuBeforeSend(FunkContext funk)
            : base(funk)
        {
        }

        public override void TasteClr()
        {
            // Any other call type leaves CLR without effect.
            switch (Context.CurrentCall.Typ)
            {
                case eRenbelixCallTyp.PollingRequestAckn:
                    Context.ShowPage(Context.ReplyMenuPollSelection);
                    break;

                case eRenbelixCallTyp.PositionRequestAckn:
                    // During a distress CLR goes back to request selection; otherwise it goes back
                    // to the reply position input page.
                    if (Context.IsDistressActive)
                    {
                        Context.ShowPage(Context.ReplyMenuPosRequestSelection);
                    }
                    else
                    {
                        Context.ShowPage(Context.ReplyMenuPosRequestPositionInput);
                    }
                    break;

                case eRenbelixCallTyp.PositionReportAckn:
                    Context.ShowPage(Context.ReplyMenuPosReportSelection);
                    break;

                case eRenbelixCallTyp.IndividualACKN:
                    Context.ShowPage(Context.IndCallAcknSelectAction);
                    break;
            }
        }
    }
}
