/*
 * Channel selection for a group call: ENTER goes on to the confirmation page, and CLR goes back to
 * category selection.
 */
namespace M505.seiten
{
    class RenbelixSeiteGroupCallSelectCh : ChannelPage
    {
        public RenbelixSeiteGroupCallSelectCh(FunkContext funk)
            : base(funk)
        {

        }

        protected override void TasteEnter()
        {
            Context.ShowPage(Context.GroupCallBeforeSend);
        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.GroupCallSelectCategory);
        }
    }
}
