/*
 * Information page shown while a position request is sent. Activate writes the two bottom lines
 * that say how to stop and then starts sending through Host.TimerController.SendCall. Only CLR is
 * accepted, and it returns to the start page; every other key plays the error beep.
 */
namespace M503
{
    class ClSendCallPosRequest : InfoPage
    {

        #region  ***** gemeinsame Daten *****

        private ClRenbelixCall myRuf;

        #endregion

        #region  ***** öffentliche Eigenschaften *****
        public ClRenbelixCall Ruf
        {
            set
            {
                myRuf = value;
            }
        }

        #endregion

        #region  ***** interne Prozeduren *****
        public ClSendCallPosRequest(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void Activate()
        {
            base.Activate();

            Labels[6] = "to stop the call";
            Labels[7] = "push [CLR]";
            // SendCall is called on every activation of this page.
            Host.TimerController.SendCall();
        }

        #endregion

        #region  ***** verkaufte Methoden *****
        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }
}
