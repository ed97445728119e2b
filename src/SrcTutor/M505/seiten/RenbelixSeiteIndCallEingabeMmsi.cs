
/*
 * Manual MMSI entry for an individual call: CLR returns to address selection, and a correct entry
 * continues to category selection.
 */
namespace M505.seiten
{
    class RenbelixSeiteIndCallEingabeMmsi : ConfirmInputPage
    {
        public RenbelixSeiteIndCallEingabeMmsi(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.IndCallSelectAddress);
        }

        protected override void EingabeKorrekt()
        {
            Context.ShowPage(Context.IndCallSelectCategory);
        }
    }
}
