/*
 * Confirmation step before an individual call. ENTER starts sending, and CLR steps back to the
 * page that came before: category selection when the recipient IsKuFuSt, channel selection
 * otherwise.
 */
namespace M505.seiten
{
    class RenbelixSeiteIndCallBeforeSend : KeypadBase
    {
        public RenbelixSeiteIndCallBeforeSend(
            FunkContext funk)
            : base(funk)
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "Individual Call Ready";
            Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override void TasteEnter()
        {
            Context.ShowPage(Context.IndCallSending);
        }

        public override void TasteClr()
        {
            if (Context.CurrentCall.MmsiEmpfaenger.IsKuFuSt())
            {
                Context.ShowPage(Context.IndCallSelectCategory);
            }
            else
            {
                Context.ShowPage(Context.IndCallSelectChannel);
            }
        }
    }
}
