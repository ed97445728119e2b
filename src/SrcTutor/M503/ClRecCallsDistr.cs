/*
 * Lists every stored distress call as a numbered line with its creation time and opens the chosen
 * one in the detail screen. Clear returns to the main menu. The list is rebuilt from RufeDistr on
 * each activation.
 */
namespace M503
{
    internal class ClRecCallsDistr : ListScreen
    {
        public ClRecCallsDistr(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select a message>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();


            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            string adr;
            int tempInt;
            var rufDistr = Host.SetupContainer.RenbelixSetup.RufeDistr;
            int loopTo = checked(rufDistr.Anzahl - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                // For the first call, created at 8:05, the line reads " 1:Distress    08:05": the
                // number padded to two characters, the fixed label, then hour and minute padded
                // with zeros.
                tempInt = checked(i + 1);
                adr = tempInt.ToString().PadLeft(2, ' ');
                adr += ":Distress   ";
                adr = adr + " " + rufDistr[i].CreationTime.Hour.ToString().PadLeft(2, '0') + ":" + rufDistr[i].CreationTime.Minute.ToString().PadLeft(2, '0');
                AddItem(adr, i);
            }
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // CallNr must be set before Show, because the detail screen reads it in its
                    // Activate.
                    Host.RecCallsDistrInfo.CallNr = savedSelection;
                    ScreenNavigation.Show(Host, ref Host.RecCallsDistrInfo);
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
