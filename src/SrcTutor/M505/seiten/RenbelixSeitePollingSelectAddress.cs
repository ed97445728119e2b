/*
 * Chooses the polling request address. Manual entry opens the MMSI input page, an address book
 * entry goes straight to confirmation, and CLR returns to the main menu.
 */
namespace M505.seiten
{
    class RenbelixSeitePollingSelectAddress : MmsiEntryPage
    {
        public RenbelixSeitePollingSelectAddress(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteEnterManuelleMMSI()
        {
            Context.ShowPage(Context.PollingMmsiInput);
        }

        protected override void TasteEnterAdressbuchMMSI()
        {
            Context.ShowPage(Context.PollingBeforeSend);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.MainMenu);
        }
    }
}
