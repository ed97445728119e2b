/*
 * Time input after a position entered from the main menu; every exit returns to the main menu.
 */
using CommonLib.Attributes;
using System.Windows.Forms;
using System.Timers;
using CommonLib.Log;
using CommonLib;
using FunkCommon.GPS;
using System.Media;
using Aufgaben;

namespace M505.seiten
{
    class RenbelixSeitePositionInputZeit : TimeInputPage
    {
        public RenbelixSeitePositionInputZeit(FunkContext funk)
            : base(funk)
        {

        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.MainMenu);
            // Only the path with an entered time passes the setup position on through
            // AufgabeAnMain as a Position_von_Funkgeraet event, and it does so after the page
            // switch.
            Context.AufgabeAnMain(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet, Context.Setup.Position));
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.MainMenu);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.MainMenu);
        }
    }
}
