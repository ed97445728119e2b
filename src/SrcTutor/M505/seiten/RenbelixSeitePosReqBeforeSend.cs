/*
 * Confirmation step before a position request: ENTER opens the sending page and CLR returns to
 * address selection; the page itself only sets its static text.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReqBeforeSend : KeypadBase
    {
        public RenbelixSeitePosReqBeforeSend(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "  POS Request Ready";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.PosReqSending);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.PosReqSelectAddress);
        }
    }
}
