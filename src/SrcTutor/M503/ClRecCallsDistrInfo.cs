/*
 * Shows the text of one stored distress call, picked by CallNr, as a scrollable list, and lets
 * KeyA delete it. After a delete it returns to the distress list, or to the no-message screen once
 * the store is empty, so that list is never opened empty. Clear goes back to the received-calls
 * menu and B_CALL to the start page.
 */
using System;

namespace M503
{

    internal class ClRecCallsDistrInfo : ListScreen
    {
        private int myCallNr;
        public ClRecCallsDistrInfo(ref RenbelixController funk) : base(ref funk, 4, 2, true)
        {
            Labels[0] = " <Message content>";
            Labels[7] = " <A/a>Data clear>";
        }

        public override void Activate()
        {
            base.Activate();


            pageSize = 2;
            lastRow = 4;
            savedSelection = 0;
            ClearItems();
            // Indexing the stored call with the setup object yields its text lines, and each line
            // becomes one list item.
            var ausgTxt = Host.SetupContainer.RenbelixSetup.RufeDistr[myCallNr][Host.SetupContainer.RenbelixSetup];
            int loopTo = checked(ausgTxt.Length - 1);
            for (int i = 0; i <= loopTo; i++)
            {
                AddItem(ausgTxt[i], i);
            }
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.KeyA:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // This removes the call by the index the screen was opened with; the distress
                    // list renumbers its entries when activated again.
                    Host.SetupContainer.RenbelixSetup.RufeDistr.Remove(myCallNr);
                    if (Host.SetupContainer.RenbelixSetup.RufeDistr.Anzahl == 0)
                    {
                        ScreenNavigation.Show(Host, ref Host.RecCallsNo);
                    }
                    else
                    {
                        ScreenNavigation.Show(Host, ref Host.RecCallsDistr);
                    }

                    break;
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.RecCallsMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }


        }

        public object CallNr
        {
            set
            {
                // Convert.ToInt32 accepts any convertible value, such as the int passed from
                // savedSelection.
                myCallNr = Convert.ToInt32(value);
            }
        }
    }
}
