/*
 * Handles button presses and input completion for a time-entry screen: call returns to the start
 * page, clear goes back to the position screen, and finishing input stores the time in the setup
 * position, shows the main menu and raises a task event.
 */
using System.CodeDom.Compiler;
using Aufgaben;

namespace M503
{
	internal class ClRenbelixZeit : TimeScreen
	{
		public ClRenbelixZeit(ref RenbelixController funk) : base(ref funk)
		{
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.B_CALL:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
					// ShowScreen takes the screen by ref and may replace it, so the result is cast
					// back and stored in the host.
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
						ScreenBase screen = Host.RenbelixPosition;
						Host.ShowScreen(ref screen);
						Host.RenbelixPosition = (ClRenbelixPosition)screen;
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
			if (Time.NullData)
			{
				// With no time entered, the position is replaced and marked empty, including its
				// time.
				Host.SetupContainer.RenbelixSetup.Position = new ClPosition();
				Host.SetupContainer.RenbelixSetup.Position.NullData = true;
				Host.SetupContainer.RenbelixSetup.Position.Zeit.NullData = true;
			}
			else
			{
				Host.SetupContainer.RenbelixSetup.Position.Zeit = Time;
			}

			ScreenBase screen = Host.MainMenu;
			Host.ShowScreen(ref screen);
			Host.MainMenu = (ClHauptmenu)screen;
			// The event carries the stored position after PositionOld2New converts it.
			var obj = new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet, RenbelixCallConverter.PositionOld2New(Host.SetupContainer.RenbelixSetup.Position));
			Host.FormM503.WerfeAufgabenEreignis(obj);
		}
	}
}
