/*
 * Position input for a position request reply: skipping the entry goes straight to the reply
 * confirmation page, a confirmed entry continues to time input, and CLR goes home.
 */
namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPosRequestPositionInput : PositionInputPage
    {
        public RenbelixSeiteReplyAusMenuPosRequestPositionInput(FunkContext funk)
            : base(funk)
        {

        }

        public override void OhnePositionsEingabe()
        {
            Context.ShowPage(Context.ReplyMenuBeforeSend);
        }

        public override void NachPositionsEingabe()
        {
            Context.ShowPage(Context.ReplyMenuPosRequestInputTime);
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.Home);
        }
    }
}
