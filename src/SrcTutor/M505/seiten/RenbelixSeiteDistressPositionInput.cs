/*
 * Position step of the distress flow. Entering a position leads on to time entry, skipping it
 * returns to the main menu, and Clr goes back to nature selection.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteDistressPositionInput.
    /// </summary>
    internal class RenbelixSeiteDistressPositionInput : PositionInputPage
    {
        public RenbelixSeiteDistressPositionInput(FunkContext funk) : base(funk)
        {
        }

        public override void OhnePositionsEingabe()
        {
            this.Context.ShowPage(this.Context.MainMenu);
        }

        public override void NachPositionsEingabe()
        {
            // Distressruf eingaben
            this.Context.ShowPage(this.Context.DistressInputTimePage);
        }

        public override void TasteClr()
        {
            this.Context.ShowPage(this.Context.DistressNaturePage);
        }
    }
}
