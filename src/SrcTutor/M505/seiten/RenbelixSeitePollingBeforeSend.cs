/*
 * Confirmation step before a polling request: ENTER opens the sending page, and CLR returns to
 * address selection on both the manual and the address book route.
 */
namespace M505.seiten
{
    class RenbelixSeitePollingBeforeSend : KeypadBase
    {
        public RenbelixSeitePollingBeforeSend(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "Polling Request Ready";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.PollingSending);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.PollingSelectAddress);
        }
    }
}
