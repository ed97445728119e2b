/*
 * Ends the distress time input step: whether or not a time was entered, the page returns to the
 * main menu, and CLR steps back to the distress nature page.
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
    class RenbelixSeiteDistressInputZeit : TimeInputPage
    {
        public RenbelixSeiteDistressInputZeit(FunkContext funk)
            : base(funk)
        {

        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.MainMenu);
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.MainMenu);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.DistressNaturePage);
        }
    }
}
