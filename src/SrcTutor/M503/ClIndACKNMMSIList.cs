/*
 * Lists the sender of every stored individual call, resolved through ResolveMmsi, and lets the
 * user pick one to acknowledge. Enter hands the chosen index to the acknowledgement screen, and
 * Clear returns to the main menu. The list is rebuilt from RufeInd on each activation.
 */
using System;

namespace M503
{
    internal class ClIndACKNMMSIList : ListScreen
    {
        public ClIndACKNMMSIList(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select address ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();


            // Paging and selection are reset after base.Activate, so each visit starts at the
            // first entry of a freshly built list.
            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            string adr;
            var rufInd = Host.SetupContainer.RenbelixSetup.RufeInd;
            int loopTo = checked(rufInd.Anzahl - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                // MMSI_Sender is turned into text and parsed back to int, and Convert.ToInt32
                // throws FormatException if that text is not a whole number.
                adr = Host.SetupContainer.RenbelixSetup.ResolveMmsi(Convert.ToInt32(rufInd[i].MMSI_Sender.ToString()));
                // The item value is the zero-based RufeInd index.
                AddItem(adr, i);
            }
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.IndAcknAble.RufIndNr = savedSelection;
                    ScreenNavigation.Show(Host, ref Host.IndAcknAble);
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
