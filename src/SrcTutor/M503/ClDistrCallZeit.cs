/*
 * Time entry step of the distress flow, reached after manual position entry. NachEingabe stores
 * the entered time on the outgoing call's position, mirrors it into the setup's stored position,
 * and opens the distress send page. Clear goes back to the nature menu rather than the main menu,
 * and B_CALL goes to the start page.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClDistrCallZeit : TimeScreen
	{
		public ClDistrCallZeit(ref RenbelixController funk) : base(ref funk)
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
						ScreenBase screen = Host.DistrCallMenu;
						Host.ShowScreen(ref screen);
						Host.DistrCallMenu = (ClDistrCallMenu)screen;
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
			Host.RenbelixCallOutgoing.Position.Zeit = Time;
			Host.SetupContainer.RenbelixSetup.Position.Zeit = Host.RenbelixCallOutgoing.Position.Zeit;
			ScreenBase screen = Host.DistrCallSend;
			Host.ShowScreen(ref screen);
			Host.DistrCallSend = (ClDistrCallSend)screen;
		}
	}
}
