/*
 * Read-only page that shows the stored MMSI from the setup container. Every time the page is
 * drawn, it raises a UkwMMSIAnzeige task event on the M503 form, so task handling learns that the
 * MMSI was shown. Only CLR leaves the page, going back to the setup menu, and every other key
 * plays BeepFalsch.
 */
using FunkCommon;
using MisaTor;
using Aufgaben;

namespace M503
{
    internal class ClSetupMMSIInfo : InfoPage
    {
        private bool myAufgBenach;
        internal int myMMSI;

        /// <summary>
        /// Anzeigemaske zur RENBELIX Adress
        /// </summary>
        public ClSetupMMSIInfo(ref RenbelixController funk)
            : base(ref funk)
        {
            myAufgBenach = false;
        }


        /// <summary>
        /// Titelzeile, Adress, Button
        /// </summary>
        public override void Activate()
        {
            //Titelzeile
            Labels[0] = " <MMSI check>";

            // Read again on each Activate, so a changed MMSI shows the next time the page opens.
            Labels[2] = " " + Host.SetupContainer.RenbelixSetup.MMSI.ToString();

            Labels[7] = "     <CLRäExit>";

        }

        public override void Draw()
        {
            base.Draw();

            // Aufgabe starten

            AufgabenEreignisEventArgs e = new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwMMSIAnzeige);

            // Raised on every Draw, not once per visit, so handlers may receive it several times.
            Host.FormM503.WerfeAufgabenEreignis(e);



        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Clear:  // CLR-Taste
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        ScreenBase screen = Host.SetupMenu;     // Kehrt zum Setmenu zurück.
                        Host.ShowScreen(ref screen);
                        // ShowScreen takes the screen by ref, and what it leaves in the variable
                        // is cast back into Host.SetupMenu.
                        Host.SetupMenu = (ClSetupMenu)screen;
                    }
                    break;
                default:                                                    // Bei falscher Eingabe, sollte ein Falsch-Ton ertönen
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    }
                    break;

            }
        }
    }
}
