/*
 * Channel selection for an individual call: ENTER goes to the confirmation page, and CLR goes back
 * to category selection.
 */
namespace M505.seiten
{
    class RenbelixSeiteIndCallSelectCh : ChannelPage
    {
        public RenbelixSeiteIndCallSelectCh(FunkContext funk)
            : base(funk)
        {

        }

        protected override void TasteEnter()
        {
            Context.ShowPage(Context.IndCallBeforeSend);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.IndCallSelectCategory);
        }
    }
}
