/*
 * Manual position entry, used in the distress flow when no GPS position exists. NachEingabe copies
 * the entered latitude, longitude and no-data flag into the outgoing distress call and into the
 * setup's stored position, then opens the distress time screen. B_CALL jumps to the start page,
 * Clear goes to the main menu, and other buttons give an error beep.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClDistrCallPos : PositionScreen
	{
		public ClDistrCallPos(ref RenbelixController funk) : base(ref funk)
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
			// Only these three fields are assigned, so the Zeit of both the call's position and
			// the setup's position is left as it was.
			Host.RenbelixCallOutgoing.Position.Breite = Position.Breite;
			Host.RenbelixCallOutgoing.Position.Laenge = Position.Laenge;
			Host.RenbelixCallOutgoing.Position.NullData = Position.NullData;
			Host.SetupContainer.RenbelixSetup.Position.Breite = Position.Breite;
			Host.SetupContainer.RenbelixSetup.Position.Laenge = Position.Laenge;
			Host.SetupContainer.RenbelixSetup.Position.NullData = Position.NullData;
			ScreenBase screen = Host.DistrCallTime;
			Host.ShowScreen(ref screen);
			Host.DistrCallTime = (ClDistrCallZeit)screen;
		}
	}
}
