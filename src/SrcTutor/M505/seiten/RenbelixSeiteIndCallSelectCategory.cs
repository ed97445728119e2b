/*
 * Category selection for an individual call. ENTER skips channel selection and goes straight to
 * the confirmation page when the recipient IsKuFuSt; otherwise it asks for a channel. CLR returns
 * to address selection.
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
    class RenbelixSeiteIndCallSelectCategory : PriorityPage
    {
        public RenbelixSeiteIndCallSelectCategory(FunkContext funk)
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
