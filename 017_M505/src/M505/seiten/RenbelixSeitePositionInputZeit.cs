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
using Jalrotor.Framework.Sales;
using Aufgaben;

namespace M505.seiten
{
    class RenbelixSeitePositionInputZeit : TimeInputPage
    {
        public RenbelixSeitePositionInputZeit(c funk)
            : base(funk)
        {

        }

        protected override void WeiterMitEingabe()
        {
            Context.ShowPage(Context.RenbelixMenu);
            Context.RaiseAufgabenEreignisEvent(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet, Context.Setup.Position));
        }

        protected override void WeiterOhneEingabe()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }

        protected override void ButtonClr()
        {
            Context.ShowPage(Context.RenbelixMenu);
        }
    }
}
