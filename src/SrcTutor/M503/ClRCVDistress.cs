/*
 * Displays a received distress call and supports an optional two-step dismissal. When ZweimalCLR
 * is set before activation, the first Clear or ACK press only silences the alarm and swaps the
 * last row for the Zeile7 text. The second press leaves for the start page. Enter switches to the
 * incoming call's channel, but only once that first press is out of the way.
 */
namespace M503
{

    internal class ClRCVDistress : InfoPage
    {
        private string[] myText;
        private string myZeile7;
        /// <summary>
        /// This is true while the first Clear/ACK press is still pending; until then Enter does
        /// nothing beyond stopping the alarm.
        /// </summary>
        private bool myFirstPush;
        private bool myZweimalCLR;
        public ClRCVDistress(ref RenbelixController funk) : base(ref funk)
        {
            myText = new string[8];
            myZeile7 = "";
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
            myText = Text;
        }

        public string Zeile7
        {
            set
            {
                myZeile7 = value;
            }
        }

        public bool ZweimalCLR
        {
            set
            {
                myZweimalCLR = value;
            }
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
            // The flag is re-armed from ZweimalCLR on every activation, so each showing starts the
            // two-step sequence afresh.
            switch (myZweimalCLR)
            {
                case var @case when @case == true:
                    {
                        myFirstPush = true;
                        break;
                    }

                default:
                    {
                        myFirstPush = false;
                        break;
                    }
            }
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            // Keys other than Clear, ACK and Enter fall through with no beep and no action.
            switch (b)
            {
                case eUkwRenbelixButtons.Clear:
                case eUkwRenbelixButtons.B_ACK:
                    Host.SoundFunction.StopAlarm();
                    if (myFirstPush)
                    {
                        myFirstPush = false;
                        // Index 7 is the last of the eight rows copied in Activate.
                        Labels[8 - 1] = myZeile7;
                        Draw();
                    }
                    else
                    {
                        ScreenNavigation.Show(Host, ref Host.StartPage);
                    }

                    break;
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.StopAlarm();
                    if (!myFirstPush)
                    {
                        Host.UkwRenbelixControl.RENBELIX_SetChannel(Host.RenbelixCallIncoming.Channel);
                        Host.UkwRenbelixControl.DisplayRefresh();
                        ScreenNavigation.Show(Host, ref Host.StartPage);
                    }


                    break;
            }
        }
    }
}
