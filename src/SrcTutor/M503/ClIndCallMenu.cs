/*
 * Builds the address choice for a new individual call: a "Manual entry" item followed by every
 * name in the AdressID directory. Enter starts a fresh ClCallIndividual. It then either opens MMSI
 * input or takes the recipient from the directory and goes straight to priority selection. Clear
 * returns to the main menu.
 */
namespace M503
{

    internal class ClIndCallMenu : ListScreen
    {
        internal int mynumblistcount;

        /// <summary>
        /// ManualEntry is 0, the value given to the first item.
        /// </summary>
        public enum IndCallMenu_Liste : short
        {
            ManualEntry
        }

        public ClIndCallMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select address ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();


            // The list is rebuilt on every activation, so directory changes show up and the
            // selection starts at the top.
            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            AddItem("Manual entry", (int)IndCallMenu_Liste.ManualEntry);
            var adrVerz = Host.SetupContainer.RenbelixSetup.AdressID;
            int loopTo = adrVerz.Length - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                // Directory items get values offset by 1000, which keeps them apart from
                // ManualEntry's 0.
                AddItem(adrVerz.get_Name(i), i + 1000);
            }

        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);

                    // The call object is created before either branch, so the MMSI screen or the
                    // priority screen writes into it.
                    Host.RenbelixCall = new ClCallIndividual();

                    switch ((IndCallMenu_Liste)savedSelection)
                    {
                        case IndCallMenu_Liste.ManualEntry:
                            ScreenNavigation.Show(Host, ref Host.IndCallMmsi);
                            break;
                        default:
                            Host.RenbelixCall.MMSI_Empfaenger = Host.SetupContainer.RenbelixSetup.AdressID[savedSelection - 1];

                            ScreenNavigation.Show(Host, ref Host.IndCallPriority);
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
