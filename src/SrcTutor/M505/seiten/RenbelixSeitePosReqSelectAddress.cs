/*
 * Chooses the position request address. Manual entry opens MMSI input, an address book entry goes
 * straight to confirmation, and CLR returns to the main menu.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReqSelectAddress : MmsiEntryPage
    {
        public RenbelixSeitePosReqSelectAddress(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteEnterManuelleMMSI()
        {
            Context.ShowPage(Context.PosReqMmsiInput);
        }

        protected override void TasteEnterAdressbuchMMSI()
        {
            Context.ShowPage(Context.PosReqBeforeSend);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.MainMenu);
        }
    }
}
