/*
 * Chooses the target of a position request: "Manual entry" or a name from the AdressID directory.
 * Enter creates a fresh ClCallPosReq. It then either opens MMSI input or sets the recipient from
 * the directory and goes directly to the screen handler, with no priority or channel step. Clear
 * returns to the main menu.
 */
namespace M503
{


    internal class ClPosRequestMenu : ListScreen
    {

        public ClPosRequestMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select address ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();


            // The list is reset and rebuilt on each activation, so it reflects the current
            // directory.
            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            AddItem("Manual entry", 0);
            var adrVerz = Host.SetupContainer.RenbelixSetup.AdressID;
            int loopTo = adrVerz.Length - 1;
            for (int i = 0; i <= loopTo; i++)
            {
                // Directory entries are valued i + 1000, apart from the manual entry's 0.
                AddItem(adrVerz.get_Name(i), i + 1000);
            }

        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);

                    // The request is created before branching, so MMSI input writes into this new
                    // object.
                    Host.RenbelixCall = new ClCallPosReq();

                    switch (savedSelection)
                    {
                        case 0:
                            ScreenNavigation.Show(Host, ref Host.PosRequestMmsi);
                            break;
                        default:
                            Host.RenbelixCall.MMSI_Empfaenger = Host.SetupContainer.RenbelixSetup.AdressID[savedSelection - 1];

                            ScreenNavigation.Show(Host, ref Host.ScreenHandler);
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
