/*
 * Entry of the setup's own stored position, the first step of a position-then-time sequence.
 * NachEingabe checks the time no-data flag of the entered position. If it is set, the stored
 * position is replaced with a new one marked as having no position and no time data, and the main
 * menu follows. Otherwise, latitude, longitude and the no-data flag are copied into the stored
 * position and the time screen opens.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClRenbelixPosition : PositionScreen
	{
		public ClRenbelixPosition(ref RenbelixController funk) : base(ref funk)
		{
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.B_CALL:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
					ScreenBase screen = Host.StartPage;
					Host.ShowScreen(ref screen);
					Host.StartPage = (ClStartseite)screen;
					break;
				}
				default:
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

					break;
				}
			}
		}

		public override void NachEingabe()
		{
			ClPosition klPosition = new ClPosition();
			klPosition = Position;
			if (klPosition.Zeit.NullData)
			{
				// Both no-data flags are set explicitly on the fresh object, regardless of what
				// the constructor leaves in them.
				Host.SetupContainer.RenbelixSetup.Position = new ClPosition();
				Host.SetupContainer.RenbelixSetup.Position.NullData = true;
				Host.SetupContainer.RenbelixSetup.Position.Zeit.NullData = true;
				ScreenBase screen = Host.MainMenu;
				Host.ShowScreen(ref screen);
				Host.MainMenu = (ClHauptmenu)screen;
			}
			else
			{
				// Only these three fields are copied, so the stored Zeit stays until the time
				// screen replaces it.
				Host.SetupContainer.RenbelixSetup.Position.Breite = klPosition.Breite;
				Host.SetupContainer.RenbelixSetup.Position.Laenge = klPosition.Laenge;
				Host.SetupContainer.RenbelixSetup.Position.NullData = klPosition.NullData;
				ScreenBase screen = Host.RenbelixTime;
				Host.ShowScreen(ref screen);
				Host.RenbelixTime = (ClRenbelixZeit)screen;
			}
		}
	}
}
