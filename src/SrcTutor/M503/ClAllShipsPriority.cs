/*
 * Handles keypad input on a priority-selection screen. Enter stores the selected priority on the
 * current call and moves on, Clear returns to the main menu, and any other button gives an error
 * beep.
 */
using System;
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClAllShipsPriority : PriorityInput
	{
		public ClAllShipsPriority(ref RenbelixController funk) : base(ref funk)
		{
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.Enter:
				{
					Host.SoundFunction.Play(eM503Sound.BeepOk);
					int value = Convert.ToInt32(SelectedValue);
					// The checked byte cast throws OverflowException if the selected value is
					// outside 0 to 255.
					Host.RenbelixCall.Priority = checked((Priority_List)((byte)value));
					// With the Version2005 setup flag, channel entry comes next; otherwise the
					// channel screen is shown directly.
					if (Host.SetupContainer.RenbelixSetup.Version2005)
					{
						ScreenBase screen = Host.CallChannel;
						// ShowScreen takes the screen by reference, so whatever instance it leaves
						// in the variable is written back to the host property.
						Host.ShowScreen(ref screen);
						Host.CallChannel = (ClCallChannel)screen;
					}
					else
					{
						ScreenBase screen = Host.ScreenHandler;
						Host.ShowScreen(ref screen);
						Host.ScreenHandler = (ChannelScreen)screen;
					}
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
	}
}
