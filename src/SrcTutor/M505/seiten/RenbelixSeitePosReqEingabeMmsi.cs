/*
 * Manual MMSI entry for a position request: CLR returns to address selection, and a correct entry
 * goes straight to confirmation.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReqEingabeMmsi : ConfirmInputPage
    {
        public RenbelixSeitePosReqEingabeMmsi(FunkContext funk)
            : base(funk)
        {
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.PosReqSelectAddress);
        }

        protected override void EingabeKorrekt()
        {
            Context.ShowPage(Context.PosReqBeforeSend);
        }
    }
}
