/*
 * Handles time entry within the position-request reply flow. Entering a time and skipping the
 * entry both lead to the before-send reply page. Clr returns to the position-request selection.
 */
namespace M505.seiten
{
    class RenbelixSeiteReplyAusMenuPosRequestInputZeit : TimeInputPage
    {
        public RenbelixSeiteReplyAusMenuPosRequestInputZeit(FunkContext funk)
            : base(funk)
        {

        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.ReplyMenuBeforeSend);
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.ReplyMenuBeforeSend);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.ReplyMenuPosRequestSelection);
        }
    }
}
