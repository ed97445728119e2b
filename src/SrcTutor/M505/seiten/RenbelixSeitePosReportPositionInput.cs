/*
 * Position input for a position report, prefilled from the setup position, or with test data when
 * that position is empty. Both exits copy the setup position into the current call before moving
 * on.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeitePosReportPositionInput : PositionInputPage
    {
        public RenbelixSeitePosReportPositionInput(FunkContext funk)
            : base(funk)
        {
        }

        public override void Aktivieren()
        {
            base.Aktivieren();

            if (Context.Setup.Position.IsEmpty)
            {
                ZeigeTestdatenAn();
            }
            else
            {
                Location = Context.Setup.Position;
            }
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.PosReportSelectAddress);
        }

        /// <summary>
        /// The cast requires Context.CurrentCall to be a CallPositionReport, as the main menu
        /// creates for this flow; any other call type throws.
        /// </summary>
        public override void OhnePositionsEingabe()
        {
            ((CallPositionReport)Context.CurrentCall).Position = Context.Setup.Position;
            Context.ShowPage(Context.PosReportBeforeSend);
        }

        public override void NachPositionsEingabe()
        {
            ((CallPositionReport)Context.CurrentCall).Position = Context.Setup.Position;
            Context.ShowPage(Context.PosReportInputTime);
        }
    }
}
