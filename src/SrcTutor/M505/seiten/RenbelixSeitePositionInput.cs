/*
 * Position input reached from the main menu: a confirmed entry continues to time input, while
 * skipping the entry or pressing CLR returns to the main menu.
 */
namespace M505.seiten
{
    class RenbelixSeitePositionInput : PositionInputPage
    {
        public RenbelixSeitePositionInput(FunkContext funk)
            : base(funk)
        {
        }

        public override void OhnePositionsEingabe()
        {
            Context.ShowPage(Context.MainMenu);
        }

        public override void NachPositionsEingabe()
        {
            Context.ShowPage(Context.PositionInputTime);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.MainMenu);
        }
    }
}
