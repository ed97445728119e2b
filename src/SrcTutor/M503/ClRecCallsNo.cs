/*
 * Screen shown when the chosen store holds no received calls. Clear returns to the received-calls
 * menu, B_CALL goes to the start page, and any other key plays the error beep.
 */
namespace M503
{
    internal class ClRecCallsNo : InfoPage
    {
        public ClRecCallsNo(ref RenbelixController funk) : base(ref funk)
        {
            // The labels are set once here, since no Activate override rewrites them.
            Labels[0] = " <Select a message>";
            Labels[2] = " No message";
            Labels[7] = "     <CLRäExit>";
        }
        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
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


    }
}
