namespace M505.seiten
{
    class RenbelixSeitePositionInput : PositionInputPage
    {
        public RenbelixSeitePositionInput(c funk)
            : base(funk)
        {
        }

        public override void OhnePositionsEingabe()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }

        public override void NachPositionsEingabe()
        {
            Context.ShowPage(Context.PositionInputTime);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }
    }
}
