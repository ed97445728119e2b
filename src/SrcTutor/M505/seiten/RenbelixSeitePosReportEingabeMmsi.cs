/*
 * Manual MMSI entry for a position report: CLR returns to address selection, and a correct entry
 * continues to position input.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReportEingabeMmsi : ConfirmInputPage
    {
        public RenbelixSeitePosReportEingabeMmsi(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.PosReportSelectAddress);
        }

        protected override void EingabeKorrekt()
        {
            Context.ShowPage(Context.PosReportPositionInput);
        }
    }
}
