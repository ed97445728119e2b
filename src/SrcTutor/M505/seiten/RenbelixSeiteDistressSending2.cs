/*
 * Shows distress transmission progress. Driven by the elapsed time the timed base reports, it
 * sends one distress call built from the current setup and then moves on to the
 * wait-for-acknowledgement page.
 */
using FunkCommon.Renbelix;

namespace M505.seiten
{
    class RenbelixSeiteDistressSending2 : TimedDeviceBase
    {
        public RenbelixSeiteDistressSending2(
            FunkContext funk)
            : base(funk)
        {
            Lines[1] = "    Distress Call";
            ToneSequence[2] = 1300;
            Lines[2] = "     TX Complete";
            ToneSequence[3] = 3500;
            ToneSequence[4] = 1300;
            Hints[4] = "XXXXXXXXXXXXXXXXXXX";
            Lines[4] = "Now Waiting For ACK";
            ToneSequence[7] = 1300;
            Lines[7] = "  <CLRäCancel ACK>";
        }

        /// <summary>
        /// Both checks use exact equality, so each action runs only on a tick that reports exactly
        /// 1300 or 3500; 3500 is the same value stored in ToneSequence[3].
        /// </summary>
        protected override void warteTimerVeraendert(int verstricheneZeit)
        {
            if (verstricheneZeit == 1300)
            {
                // The call carries the setup position, the nature chosen earlier and this
                // station's own MMSI, all read at send time.
                CallDistress ruf = new CallDistress();
                ruf.Position = Context.Setup.Position;
                ruf.Nature = Context.DistressNature;
                ruf.MmsiDistress = Context.OwnMmsi;
                Context.Voice.onUebertragungAbgeschlossen();
                Context.SendCall(ruf);
            }

	        if (verstricheneZeit == 3500)
	        {
                Context.ShowPage(Context.DistressWaitAck);
	        }
        }

        public override void TasteClr()
        {
            Context.ShowPage(Context.DistressAckSending);
        }
    }
}
