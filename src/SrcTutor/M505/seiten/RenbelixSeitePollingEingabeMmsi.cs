/*
 * Manual MMSI entry for a polling request: CLR returns to address selection, and a correct entry
 * goes straight to the confirmation page.
 */
namespace M505.seiten
{
    class RenbelixSeitePollingEingabeMmsi : ConfirmInputPage
    {
        public RenbelixSeitePollingEingabeMmsi(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.PollingSelectAddress);
        }

        protected override void EingabeKorrekt()
        {
            Context.ShowPage(Context.PollingBeforeSend);
        }
    }
}
