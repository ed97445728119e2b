/*
 * Chooses the individual call address, either typed by hand or taken from the address book. The
 * address book route skips manual entry and goes straight to category selection, and CLR goes
 * home.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteIndCallSelectAddress : MmsiEntryPage
    {
        public RenbelixSeiteIndCallSelectAddress(FunkContext funk)
            : base(funk)
        {        
        }


        protected override void TasteEnterManuelleMMSI()
        {
            Context.ShowPage(Context.IndCallMmsiInput);
        }

        protected override void TasteEnterAdressbuchMMSI()
        {
            Context.ShowPage(Context.IndCallSelectCategory);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.Home);
        }
    }
}
