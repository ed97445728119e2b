/*
 * Picks a received position request to answer. ENTER wraps Context.LastCall in a request
 * acknowledgement and, unlike the other reply pages, continues to position input; it does nothing
 * if the last call is not a position request.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPosRequestAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteReplyAusMenuPosRequestAuswahlRuf(FunkContext funk)
            : base(funk)
        {
        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.PositionRequest;
        }

        protected override void TasteEnter()
        {
            CallPositionRequest posReq = Context.LastCall as CallPositionRequest;

            if (posReq != null)
            {
                Context.CurrentCall = new CallPositionRequestAckn(posReq);
                Context.ShowPage(Context.ReplyMenuPosRequestPositionInput);
            }
        }
    }
}
