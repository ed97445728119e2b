/*
 * Chooses the position report address. Manual entry opens MMSI input, an address book entry goes
 * straight to position input, and CLR returns to the main menu.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReportSelectAddress : MmsiEntryPage
    {
        public RenbelixSeitePosReportSelectAddress(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteEnterManuelleMMSI()
        {
            Context.ShowPage(Context.PosReportMmsiInput);
        }

        protected override void TasteEnterAdressbuchMMSI()
        {
            Context.ShowPage(Context.PosReportPositionInput);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.MainMenu);
        }
    }
}
