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
    class RenbelixSeiteIndCallSelectCategory : PriorityPage
    {
        public RenbelixSeiteIndCallSelectCategory(c funk)
            : base(funk)
        {

        }

        protected override void TasteClr()
        {
            Context.ShowPage(Context.IndCallSelectAddress);
        }

        protected override void TasteEnter()
        {
            if (Context.CurrentCall.MmsiEmpfaenger.IsKuFuSt())
            {
                Context.ShowPage(Context.IndCallBeforeSend);
            }
            else
            {
                Context.ShowPage(Context.IndCallSelectChannel);
            }
        }
    }
}
