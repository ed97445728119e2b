/*
 * Time input for a position report: with or without an entered time the flow continues to the
 * confirmation page, and CLR jumps back to address selection.
 */
namespace M505.seiten
{
    class RenbelixSeitePosReportInputZeit : TimeInputPage
    {
        public RenbelixSeitePosReportInputZeit(FunkContext funk)
            : base(funk)
        {
        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.PosReportBeforeSend);
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.PosReportBeforeSend);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.PosReportSelectAddress);
        }
    }
}
