/*
 * Shows a received acknowledgement as eight text rows supplied through SetText and lets the user
 * react. Enter opens the acknowledgement menu, while B_CALL and Clear go to the start page. Each
 * of these three keys stops the alarm after navigating. Any other key only plays the error beep
 * and leaves the alarm running.
 */
namespace M503
{
    internal class ClRCVAckn : InfoPage
    {
        private string[] myText;
        public ClRCVAckn(ref RenbelixController funk) : base(ref funk)
        {
            myText = new string[8];
        }

        public void SetText(string[] Text)
        {
            int i = 0;
            do
            {
                myText[i] = " ";
                i = checked(i + 1);
            }
            while (!(i > 7));
            // The caller's array itself is kept, so later changes to it show up on the next
            // activation.
            myText = Text;
        }

        public override void Activate()
        {
            base.Activate();
            int i = 0;
            do
            {
                // Rows 0–7 are copied, so the array given to SetText needs at least eight elements
                // or this throws IndexOutOfRangeException.
                Labels[i] = myText[i];
                i = checked(i + 1);
            }
            while (!(i > 7));
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    Host.SoundFunction.StopAlarm();
                    break;
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.IndAcknMenu);
                    Host.SoundFunction.StopAlarm();
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    Host.SoundFunction.StopAlarm();
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }


    }
}
