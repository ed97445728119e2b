using FunkCommon.Renbelix;
using Funk;

namespace M505.seiten
{
    class RenbelixSeiteIndCallSelectAddress : MmsiEntryPage
    {
        public RenbelixSeiteIndCallSelectAddress(c funk)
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
