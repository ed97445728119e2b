/*
 * Category selection for a group call, placed between address and channel selection: CLR returns
 * to address selection and ENTER continues to channel selection.
 */
using CommonLib.Attributes;
using System.Windows.Forms;
using System.Timers;
using CommonLib.Log;
using CommonLib;
using FunkCommon.GPS;
using System.Media;

namespace M505.seiten
{
    class RenbelixSeiteGroupCallSelectCategory : PriorityPage
    {
        public RenbelixSeiteGroupCallSelectCategory(FunkContext funk)
            : base(funk)
        {

        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.GroupCallSelectAddress);
        }

        protected override void TasteEnter()
        {
            Context.ShowPage(Context.GroupCallSelectChannel);
        }
    }
}
