/*
 * Lets the user pick a reason code from a fixed list, stores it on the current call object and
 * moves on to the screen handler. Clear abandons the choice and returns to the main menu.
 */
namespace M503
{
    internal class ClIndACKNReason : ListScreen
    {
        public ClIndACKNReason(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select a reason>";
            Labels[7] = " <CLRäExit / ENTäOK>";
            // Items are added once here and this class does not override Activate, so the list
            // stays the same between visits. Each entry's value is its position in the list.
            AddItem("No reason given", 0);
            AddItem("Congestion", 1);
            AddItem("Busy", 2);
            AddItem("Queue Indication", 3);
            AddItem("Station barred", 4);
            AddItem("No operator", 5);
            AddItem("Operator Unavailable", 6);
            AddItem("Equipment disable", 7);
            AddItem("Channel unable", 8);
            AddItem("Mode unable", 9);
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // savedSelection is cast numerically to Reason_List. The checked byte cast
                    // throws OverflowException for any value outside 0–255.
                    Host.RenbelixCall.Reason = (Reason_List)checked((byte)savedSelection);
                    ScreenNavigation.Show(Host, ref Host.ScreenHandler);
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
