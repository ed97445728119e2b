/*
 * Channel step of an individual acknowledgement. It reuses the ClCallChannel layout but is
 * prefilled with the channel of the call being acknowledged. If the user keeps that channel, the
 * acknowledgement stays the current call. If a different channel is entered, the acknowledgement
 * is replaced by a new individual call with the same addresses and priority and the new channel;
 * the channel screen follows in both cases.
 */
using System;
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClIndACKNChannel : ClCallChannel
	{
		public ClIndACKNChannel(ref RenbelixController funk) : base(ref funk)
		{
		}

		public override void Activate()
		{
			base.Activate();
			// Overwrites the 16 set by base.Activate; for example, channel 6 becomes "     06",
			// padded with blanks to 21 characters.
			fields[2].Value = ("     " + Host.RenbelixCall.Channel.ToString().PadLeft(2, '0')).PadRight(21, ' ');
		}

		public override bool EingabeKorrekt(int zeile)
		{
			return IsChannelValid(zeile);
		}

		public override void NachEingabe()
		{
			string dullMerker = GetFieldText(2);
			if (Host.RenbelixCall.Channel != Convert.ToInt32(dullMerker))
			{
				ClCallIndividual individualCall = new ClCallIndividual();
				individualCall.MMSI_Empfaenger = Host.RenbelixCall.MMSI_Empfaenger;
				individualCall.MMSI_Sender = Host.RenbelixCall.MMSI_Sender;
				individualCall.Priority = Host.RenbelixCall.Priority;
				individualCall.Channel = Convert.ToInt32(dullMerker);
				Host.RenbelixCall = individualCall;
			}

			ScreenBase screen = Host.ScreenHandler;
			Host.ShowScreen(ref screen);
			Host.ScreenHandler = (ChannelScreen)screen;
		}

		/// <summary>
		/// Only Clear is accepted here; Enter falls into the error-beep branch.
		/// </summary>
		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			if (b == eUkwRenbelixButtons.Clear)
			{
                Host.SoundFunction.Play(eM503Sound.BeepOk);
				ScreenBase screen = Host.MainMenu;
				Host.ShowScreen(ref screen);
				Host.MainMenu = (ClHauptmenu)screen;
			}
			else
			{
                Host.SoundFunction.Play(eM503Sound.BeepFalsch);
			}
		}
	}
}
