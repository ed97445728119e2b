/*
 * Confirmation step before a group call goes out: ENTER opens the group call sending page and CLR
 * returns to channel selection; the page itself only sets its static text.
 */
namespace M505.seiten
{
    class RenbelixSeiteGroupCallBeforeSend : KeypadBase
    {
        public RenbelixSeiteGroupCallBeforeSend(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "   Group Call Ready";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.GroupCallSending);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.GroupCallSelectChannel);
        }
    }
}
