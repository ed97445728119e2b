/*
 * Summary page shown before a distress alert is sent. It tells the user to hold the DISTRESS key
 * and lists the nature, time and position of the outgoing call. Activate rebuilds the labels on
 * every call, so edits made on earlier screens show up. Only Clear is handled, returning to the
 * main menu; any other button gives an error beep.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClDistrCallSend : InfoPage
	{
		public ClDistrCallSend(ref RenbelixController funk) : base(ref funk)
		{
		}

		public override void Activate()
		{
			Labels[0] = "<Push and hold";
			Labels[1] = "[DISTRESS] for 5 sec>";
			Labels[2] = "";
			Labels[3] = "Nature of distress";
			Labels[4] = "      " + Host.RenbelixCallOutgoing.GetNatureAsStr();
			// The GPS or MNL prefix depends only on HasGpsPosition at the moment of activation.
			string arg = (Host.HasGpsPosition() ? "GPS: " : "MNL: ");
			if (!Host.RenbelixCallOutgoing.Position.Zeit.NullData)
			{
				Labels[5] = arg + "UTC    " + Host.RenbelixCallOutgoing.Position.Zeit.ToString();
			}
			else
			{
				Labels[5] = arg + "No time data";
			}

			if (!Host.RenbelixCallOutgoing.Position.NullData)
			{
				// Latitude degrees are padded to two digits, longitude degrees to three and
				// minutes to two; for example, 5 degrees 7 minutes shows as 05°07' for latitude
				// and 005°07' for longitude.
				arg = "     Lat    " + Host.RenbelixCallOutgoing.Position.Breite.Grad.ToString().PadLeft(2, '0') + "°" + Host.RenbelixCallOutgoing.Position.Breite.Min.ToString().PadLeft(2, '0') + "'" + Host.RenbelixCallOutgoing.Position.Breite.GetRichtungAsString();
				Labels[6] = arg;
				arg = "     Lon   " + Host.RenbelixCallOutgoing.Position.Laenge.Grad.ToString().PadLeft(3, '0') + "°" + Host.RenbelixCallOutgoing.Position.Laenge.Min.ToString().PadLeft(2, '0') + "'" + Host.RenbelixCallOutgoing.Position.Laenge.GetRichtungAsString();
				Labels[7] = arg;
			}
			else
			{
				Labels[6] = "     No position data";
				Labels[7] = "";
			}

			// On each activation the own MMSI from setup is written into the call as the
			// distressed ship's identity.
			Host.RenbelixCallOutgoing.MMSI_DistrShip = Host.SetupContainer.RenbelixSetup.MMSI;
		}

		public override void ButtonEingabe(eUkwRenbelixButtons b)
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
