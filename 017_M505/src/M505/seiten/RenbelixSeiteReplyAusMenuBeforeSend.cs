using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuBeforeSend : RenbelixSeiteReplyBeforeSend
    {
        public RenbelixSeiteReplyAusMenuBeforeSend(c funk)
            : base(funk)
        {
        }

        public override void TasteClr()
        {
            switch (Context.CurrentCall.Typ)
            {
                case eRenbelixCallTyp.ID_POLLING_ACKN:
                    Context.ShowPage(Context.ReplyMenuPollSelection);
                    break;

                case eRenbelixCallTyp.ID_GEOGRAPHICAL_AREA_ACKN:
                    if (Context.IsDistressActive)
                    {
                        Context.ShowPage(Context.ReplyMenuPosRequestSelection);
                    }
                    else
                    {
                        Context.ShowPage(Context.ReplyMenuPosRequestPositionInput);
                    }
                    break;

                case eRenbelixCallTyp.ID_POSREP_NPO:
                    Context.ShowPage(Context.ReplyMenuPosReportSelection);
                    break;

                case eRenbelixCallTyp.ID_INDIVIDUAL_ACKN:
                    Context.ShowPage(Context.IndCallAcknSelectAction);
                    break;
            }
        }
    }
}
