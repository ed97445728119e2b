/*
 * Top menu for received calls, with two fixed entries: distress and other. Enter first checks the
 * matching store and opens the no-message screen when it holds no calls, so neither list screen is
 * shown empty. Otherwise it opens the distress list or the other list. Clear returns to the main
 * menu.
 */
namespace M503
{

    internal class ClRecCallsMenu : ListScreen
    {
        public ClRecCallsMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select a message>";
            Labels[7] = " <CLRäExit / ENTäOK>";

            // Items are added once in the constructor and this class does not override Activate,
            // so they stay between visits. Values 0 and 1 are what the Enter switch tests.
            AddItem("Distress message", 0);
            AddItem("Other message", 1);
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // A value other than 0 or 1 matches no case, so only the confirmation beep
                    // plays.
                    switch (SelectedValue)
                    {
                        case 0:
                            if (Host.SetupContainer.RenbelixSetup.RufeDistr.Anzahl == 0)
                            {
                                ScreenNavigation.Show(Host, ref Host.RecCallsNo);
                            }
                            else
                            {
                                ScreenNavigation.Show(Host, ref Host.RecCallsDistr);
                            }

                            break;
                        case 1:
                            if (Host.SetupContainer.RenbelixSetup.RufeOther.Anzahl == 0)
                            {
                                ScreenNavigation.Show(Host, ref Host.RecCallsNo);
                            }
                            else
                            {
                                ScreenNavigation.Show(Host, ref Host.RecCallsOther);
                            }

                            break;
                    }

                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.MainMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }
}
