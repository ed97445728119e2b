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
    class RenbelixSeiteDistressInputZeit : TimeInputPage
    {
        public RenbelixSeiteDistressInputZeit(c funk)
            : base(funk)
        {

        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.DistressNaturePage);
        }
    }
}
