using CommonLib.Attributes;
using System.Windows.Forms;
using System.Timers;
using CommonLib.Funktionen;
using CommonLib.Log;
using CommonLib.Delegates;
using CommonLib.Geo;
using CommonLib;
using CommonLib.Threads;
using Funk;
using FunkCommon.GPS;
using System.Media;

namespace M505.seiten
{
    class RenbelixSeiteGroupCallSelectCategory : PriorityPage
    {
        public RenbelixSeiteGroupCallSelectCategory(c funk)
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
