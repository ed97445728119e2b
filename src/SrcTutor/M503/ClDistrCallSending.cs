/*
 * Page shown while a distress alert is active. It starts the host's distress timer, repeats a send
 * cycle on a random interval, and plays a distress beep once per second. Two WinForms timers drive
 * this: the send timer is re-armed with a new random interval each time it fires, and the signal
 * timer beeps only when Version2005 is off. Clear builds a distress acknowledgement from the
 * outgoing call's data, stops distress and both timers, and hands it to the timer controller;
 * DeActivate also stops distress and both timers.
 */
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;

namespace M503
{
	internal class ClDistrCallSending : InfoPage
	{
		private Timer mySendenTimer;

		private Timer mySignaltonTimer;

		public ClDistrCallSending(ref RenbelixController funk) : base(ref funk)
		{
			mySendenTimer = new Timer();
			mySignaltonTimer = new Timer();
			mySendenTimer.Tick += SendenTimerOnTick;
			mySignaltonTimer.Tick += SignaltonTimerOnTick;
		}

		private void SendenTimerOnTick(object sender, EventArgs e)
		{
			// Each tick runs the same routine as Activate, which sets a fresh interval and
			// restarts the send timer.
			RENBELIXVersenden();
		}

		private void SignaltonTimerOnTick(object sender, EventArgs e)
		{
			if (!Host.SetupContainer.RenbelixSetup.Version2005)
			{
                Host.SoundFunction.Play(eM503Sound.DistressBeep);
			}
		}

		public override void Activate()
		{
			RENBELIXVersenden();
			Labels[0] = "<Distress alert";
			Labels[1] = "          Completed>";
			Labels[2] = " ";
			Labels[3] = " Now waiting for";
			Flags[3] = true;
			Labels[4] = "     acknowledgement";
			Flags[4] = true;
			Labels[5] = " ";
			Labels[6] = " ";
			Labels[7] = "     <CLRäEXIT>";
			// The signal beep repeats every 1000 ms until Clear or DeActivate stops it.
			mySignaltonTimer.Interval = 1000;
			mySignaltonTimer.Start();
		}

		private void RENBELIXVersenden()
		{
			Random random = new Random();
			// StartDistress is called only when distress is not already running, so the periodic
			// re-arming does not restart it.
			if (!Host.TimerController.IsDistressRunning)
			{
				Host.TimerController.StartDistress();
			}

			// Next(150, 240) yields 150 to 239 seconds, and multiplying by 1000 gives
			// milliseconds; for example, 180 becomes 180000 ms, three minutes.
			int interval = checked((int)Math.Round((double)(random.Next(150, 240) * 1000)));
			mySendenTimer.Interval = interval;
			mySendenTimer.Start();
		}

		public void StopDistressVersenden()
		{
			mySendenTimer.Stop();
		}

		public override void ButtonEingabe(eUkwRenbelixButtons b)
		{
			ClCallDistressACKN distressAckn = new ClCallDistressACKN();
			if (b == eUkwRenbelixButtons.Clear)
			{
                Host.SoundFunction.Play(eM503Sound.BeepOk);
				distressAckn.MMSI_Sender = Host.SetupContainer.RenbelixSetup.MMSI;
				// Both the sender MMSI and the distressed-ship MMSI are the own station's number,
				// taken from setup.
				distressAckn.MMSI_DistrShip = Host.SetupContainer.RenbelixSetup.MMSI;
				distressAckn.Position.SetzeNeuePos(Host.RenbelixCallOutgoing.Position);
				distressAckn.Nature = Host.RenbelixCallOutgoing.Nature;
				Host.TimerController.StopDistress();
				mySignaltonTimer.Stop();
				mySendenTimer.Stop();
				Host.RenbelixCall = distressAckn;
				Host.TimerController.SendCall();
			}
			else
			{
                Host.SoundFunction.Play(eM503Sound.BeepFalsch);
			}
		}

		public override void DeActivate()
		{
			Host.TimerController.StopDistress();
			mySignaltonTimer.Stop();
			mySendenTimer.Stop();
		}
	}
}
