/*
 * Channel entry for an outgoing call. A masked field on row 2 takes up to three digits and is
 * prefilled with 16 on each activation. Once input passes IsChannelValid, NachEingabe writes the
 * number to the current call's Channel and shows the channel screen. Enter only beeps in this
 * handler, and Clear goes back to the main menu.
 */
using System;
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClCallChannel : MaskedInputScreen
	{
		public ClCallChannel(ref RenbelixController funk) : base(ref funk)
		{
            this.Labels[0] = " <Input a traffic CH> ";
			this.Labels[2] = " CH:             ";
			this.fields[2].Template = "     999";
			this.masks[2] = "     ___   ";
			this.Labels[7] = " <CLRäExit / ENTäOK>";
		}

		public override void Activate()
		{
			base.Activate();
			// Set after base.Activate, so the default value is in place every time the screen
			// opens.
			this.fields[2].Value = "     16";
		}

		public override bool EingabeKorrekt(int zeile)
		{
			return IsChannelValid(zeile);
		}

		public override void NachEingabe()
		{
			string dullMerker = GetFieldText(2);
			// Convert.ToInt32 tolerates leading and trailing blanks, so the padded field text
			// parses to its number, for example "     16" gives 16.
			Host.RenbelixCall.Channel = Convert.ToInt32(dullMerker);
			ScreenBase screen = Host.ScreenHandler;
			Host.ShowScreen(ref screen);
			Host.ScreenHandler = (ChannelScreen)screen;
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.Enter:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
				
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

		public override void NachButtonEingabe()
		{
			try
			{
				Convert.ToInt32(GetFieldText(2));
			}
			catch (Exception ex)
			{
			}
		}
	}
}
