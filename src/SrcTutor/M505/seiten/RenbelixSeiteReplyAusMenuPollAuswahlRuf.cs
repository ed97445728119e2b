/*
 * Picks a received polling request to answer. getRufTyp names the call type, and ENTER wraps
 * Context.LastCall in a polling acknowledgement and opens the reply confirmation page; it does
 * nothing if the last call is not a polling request.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPollAuswahlRuf : CallControllerBase
    {
        public RenbelixSeiteReplyAusMenuPollAuswahlRuf(FunkContext funk)
            : base(funk)
        {

        }

        protected override eRenbelixCallTyp getRufTyp()
        {
            return eRenbelixCallTyp.PollingRequest;
        }

        protected override void TasteEnter()
        {
            CallPollingRequest pollReq = Context.LastCall as CallPollingRequest;

            if (pollReq != null)
            {
                Context.CurrentCall = new CallPollingRequestAckn(pollReq);
                Context.ShowPage(Context.ReplyMenuBeforeSend);
            }
        }
    }
}
