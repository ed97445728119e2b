/*
 * Lists every call in RufeOther as a numbered line with its call type and creation time, and opens
 * the chosen one in its detail screen. Clear returns to the main menu. The list is rebuilt on each
 * activation.
 */
namespace M503
{
    internal class ClRecCallsOther : ListScreen
    {
        public ClRecCallsOther(ref RenbelixController funk) : base(ref funk, 4, 2)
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
            var rufOther = Host.SetupContainer.RenbelixSetup.RufeOther;
            int loopTo = checked(rufOther.Anzahl - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                tempInt = checked(i + 1);
                adr = tempInt.ToString().PadLeft(2, ' ');
                // Unlike the distress list, the label comes from each call's GetCallType, so the
                // time column shifts with the length of that text. For example, call 3 gives " 3:"
                // followed by its type.
                adr = adr + ":" + rufOther[i].GetCallType;
                adr = adr + " " + rufOther[i].CreationTime.Hour.ToString().PadLeft(2, '0') + ":" + rufOther[i].CreationTime.Minute.ToString().PadLeft(2, '0');
                AddItem(adr, i);
            }
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // CallNr is set before Show, so the index is in place when the detail screen
                    // activates.
                    Host.RecCallsOtherInfo.CallNr = savedSelection;
                    ScreenNavigation.Show(Host, ref Host.RecCallsOtherInfo);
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
