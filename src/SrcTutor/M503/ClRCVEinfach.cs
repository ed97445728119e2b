/*
 * Shows a received routine call from eight rows supplied through SetText and uses three flags to
 * decide whether to move the radio to the incoming call's channel. ChannelChanging is the master
 * switch. With it on, ChannelChangingSofort switches as soon as the screen activates, Enter always
 * switches, and Clear switches only when ChannelChangingCLR is also set. B_CALL never switches.
 * Every handled key stops the alarm and returns to the start page.
 */
namespace M503
{
    internal class ClRCVEinfach : InfoPage
    {
        private string[] myText;
        private bool myChannelChanging;
        private bool myChannelChangingCLR;
        private bool myChannelChangingSofort;
        public bool ChannelChanging
        {
            get
            {
                return myChannelChanging;
            }
            set
            {
                myChannelChanging = value;
            }
        }

        public bool ChannelChangingCLR
        {
            get
            {
                return myChannelChangingCLR;
            }
            set
            {
                myChannelChangingCLR = value;
            }
        }

        public bool ChannelChangingSofort
        {
            get
            {
                return myChannelChangingSofort;
            }
            set
            {
                myChannelChangingSofort = value;
            }
        }
        public ClRCVEinfach(ref RenbelixController funk) : base(ref funk)
        {
            myText = new string[8];
            // With these defaults only the master switch is on, so Enter changes the channel while
            // activation, Clear and B_CALL leave it alone.
            myChannelChanging = true;
            myChannelChangingCLR = false;
            myChannelChangingSofort = false;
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
            // The caller's array itself is stored, and Activate reads rows 0–7 from it, so it
            // needs at least eight elements.
            myText = Text;
        }

        public override void Activate()
        {
            base.Activate();
            int i = 0;
            do
            {
                Labels[i] = myText[i];
                i = checked(i + 1);
            }
            while (!(i > 7));
            // Switching here happens before any key is pressed, and a later Enter sets the same
            // channel again.
            if (ChannelChangingSofort && myChannelChanging)
            {
                Host.UkwRenbelixControl.RENBELIX_SetChannel(Host.RenbelixCallIncoming.Channel);
                Host.UkwRenbelixControl.DisplayRefresh();
            }
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.SoundFunction.StopAlarm();
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    if (myChannelChanging)
                    {
                        Host.UkwRenbelixControl.RENBELIX_SetChannel(Host.RenbelixCallIncoming.Channel);
                        Host.UkwRenbelixControl.DisplayRefresh();
                    }

                    Host.SoundFunction.StopAlarm();
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // The non-short-circuit & on two bools gives the same result as && here: both
                    // flags must be true.
                    if (myChannelChanging & myChannelChangingCLR)
                    {
                        Host.UkwRenbelixControl.RENBELIX_SetChannel(Host.RenbelixCallIncoming.Channel);
                        Host.UkwRenbelixControl.DisplayRefresh();
                    }


                    Host.SoundFunction.StopAlarm();
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                default:
                    // Unhandled keys only beep, and the alarm keeps sounding.
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }


    }
}
