/*
 * Confirmation step before a position report: ENTER opens the sending page, and CLR returns to
 * position input rather than address selection.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReportBeforeSend : KeypadBase
    {
        public RenbelixSeitePosReportBeforeSend(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "Position Report Ready";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.PosReportSending);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.PosReportPositionInput);
        }
    }
}
