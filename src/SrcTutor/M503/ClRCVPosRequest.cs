/*
 * Announces a received position request with the resolved sender and lets the user reply. Enter
 * builds a ClCallPosReqAckn that carries this station's own position and MMSI, addresses it back
 * to the requester and opens the send screen. B_CALL and Clear just go to the start page. Each of
 * those three keys stops the alarm before beeping.
 */
namespace M503
{
    internal class ClRCVPosRequest : InfoPage
    {
        public ClRCVPosRequest(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void Activate()
        {
            base.Activate();
            Labels[0] = "- RCV Pos request -";
            // The sender is resolved on each activation, so it follows whichever call is in
            // RenbelixCallIncoming at that moment.
            Labels[2] = "From: " + Host.SetupContainer.RenbelixSetup.ResolveMmsi(Host.RenbelixCallIncoming.MMSI_Sender);
            Labels[5] = "To reply, push ENT";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.StopAlarm();
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.StopAlarm();
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // The reply replaces Host.RenbelixCall. The incoming call stays in
                    // RenbelixCallIncoming and is only read here.
                    Host.RenbelixCall = new ClCallPosReqAckn();
                    Host.RenbelixCall.Position.SetzeNeuePos(Host.SetupContainer.RenbelixSetup.Position);
                    Host.RenbelixCall.MMSI_Sender = Host.SetupContainer.RenbelixSetup.MMSI;
                    Host.RenbelixCall.MMSI_Empfaenger = Host.RenbelixCallIncoming.MMSI_Sender;

                    ScreenNavigation.Show(Host, ref Host.SendCallPosRequest);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.StopAlarm();
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    ScreenNavigation.Show(Host, ref Host.StartPage);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }
}
