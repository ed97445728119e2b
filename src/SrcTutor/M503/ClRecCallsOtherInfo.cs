/*
 * Shows the stored lines of one received call from RufeOther and lets the user delete that call.
 * The CallNr setter picks the entry and must be written before the screen is shown, because
 * Activate reads myCallNr to fill the list. KeyA removes the entry and then goes to the no-calls
 * screen or back to the remaining list.
 */
using System;

namespace M503
{
    class ClRecCallsOtherInfo : ListScreen
    {

        #region  ***** gemeinsame Daten *****

        /// <summary>
        /// Index into RufeOther; it stays 0 until CallNr is set.
        /// </summary>
        private int myCallNr;
        #endregion

        #region  ***** interne Prozeduren *****
        public ClRecCallsOtherInfo(ref RenbelixController funk) : base(ref funk, 4, 2, true)
        {
            Labels[0] = " <Message content>";
            Labels[7] = " <A/a>Data clear>";
        }

        public override void Activate()
        {
            base.Activate();

            ClearItems(); // Inhalt Menue loeschen

            string[] antRenbelix;
            // The chosen entry is indexed with the setup object itself to get its text lines. Each
            // line becomes a row whose value is its position in the array.
            antRenbelix = Host.SetupContainer.RenbelixSetup.RufeOther[myCallNr][Host.SetupContainer.RenbelixSetup];
            for (int i = 0; i <= antRenbelix.Length - 1; i++)
            {
                AddItem(antRenbelix[i], i);
            }
        }

        #endregion

        #region  ***** verkaufte Methoden *****

        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.KeyA:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.SetupContainer.RenbelixSetup.RufeOther.Remove(myCallNr);
                    // After the removal, an empty RufeOther leads to RecCallsNo; otherwise the
                    // user goes back to the RecCallsOther list.
                    if (Host.SetupContainer.RenbelixSetup.RufeOther.Anzahl == 0)
                    {
                        Host.ShowScreen(ref Host.RecCallsNo);
                    }
                    else
                    {
                        Host.ShowScreen(ref Host.RecCallsOther);
                    }
                    break;
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.RecCallsMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion

        #region  ***** Hilfsroutinen ****
        public object CallNr
        {
            set
            {
                // Accepts any object that Convert.ToInt32 can turn into an int; for example, the
                // string "3" selects entry 3.
                myCallNr = Convert.ToInt32(value);
            }
        }
        #endregion
    }
}
