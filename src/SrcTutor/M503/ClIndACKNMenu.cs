/*
 * Offers two ways to choose which received individual call to acknowledge: the sender of the first
 * stored entry, or "Other", which opens the full sender list. Enter always starts a fresh
 * ClCallIndAckn in Host.RenbelixCall before routing, so the later screens fill that new object.
 * Clear returns to the main menu.
 */
namespace M503
{
    internal class ClIndACKNMenu : ListScreen
    {
        public ClIndACKNMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select address ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();


            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            // RufeInd[0] is read directly, so at least one stored individual call must exist when
            // this screen is shown.
            AddItem(Host.SetupContainer.RenbelixSetup.ResolveMmsi(Host.SetupContainer.RenbelixSetup.RufeInd[0].MMSI_Sender), 0);
            AddItem("Other", 1);
            savedSelection = 0;
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // This replaces whatever call object Host held before.
                    Host.RenbelixCall = new ClCallIndAckn();
                    switch (SelectedValue)
                    {
                        case 0:
                            // Item 0 is always the first stored call, so its index is fixed at 0.
                            Host.IndAcknAble.RufIndNr = 0;
                            ScreenNavigation.Show(Host, ref Host.IndAcknAble);
                            break;
                        case 1:
                            ScreenNavigation.Show(Host, ref Host.IndAcknMmsiList);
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
