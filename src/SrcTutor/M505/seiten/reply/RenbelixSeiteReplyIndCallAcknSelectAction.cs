/*
 * Reply variant of the individual-call acknowledgement choice: Clr returns to the home page, and
 * Enter opens the page that sends the acknowledgement.
 */
using M505.einstellungen;

namespace M505.seiten.reply
{
    class RenbelixSeiteReplyIndCallAcknSelectAction : RenbelixSeiteIndCallAcknSelectAction
    {
        public RenbelixSeiteReplyIndCallAcknSelectAction(FunkContext funk)
            : base(funk)
        {

        }

        protected override void ButtonEingabeClr()
        {
            Context.ShowPage(Context.Home);
        }

        protected override void ButtonEingabeEnter()
        {
            Context.ShowPage(Context.ReceiveIndCallAcknSending);
        }
    }
}
