/*
 * Offers the group addresses for a group call: manual entry first, then each name in the setup's
 * GroupID directory. Activate rebuilds the list each time and resets the selection to the top.
 * Enter makes a new ClCallGroupCall the current call. It then either opens manual MMSI entry or
 * takes the stored address and goes on to priority selection.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClGroupCallMenu : ListScreen
	{
		public ClGroupCallMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
		{
            this.Labels[0] = " <Select group ID>";
			this.Labels[7] = " <CLRäExit / ENTäOK>";
			this.pageSize = 2;
			this.lastRow = 4;
		}

		public override void Activate()
		{
			savedSelection = 0;
			ClearItems();
			AddItem("Manual entry", 0);
			ClRenbelixSetup.ClAdrVerz groupID = Host.SetupContainer.RenbelixSetup.GroupID;
			// When GroupID is empty, num is -1 and the loop adds nothing, leaving only manual
			// entry.
			int num = checked(groupID.Length - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				// Stored entries get values from 1000 upward, so none of them equals manual
				// entry's 0; entry i gets value 1000 + i.
				AddItem(groupID.get_Name(i), checked(i + 1000));
			}
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.Enter:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
					Host.RenbelixCall = new ClCallGroupCall();
					int arg = SelectedValue;
					if (arg == 0)
					{
						ScreenBase screen = Host.GroupCallMmsi;
						Host.ShowScreen(ref screen);
						Host.GroupCallMmsi = (ClGroupCallMMSI)screen;
					}
					else
					{
						// GroupID is indexed by savedSelection minus one, not by the item value;
						// with manual entry at the top, this maps the first stored name to
						// GroupID[0].
						Host.RenbelixCall.MMSI_Empfaenger = Host.SetupContainer.RenbelixSetup.GroupID[checked(savedSelection - 1)];
						ScreenBase screen = Host.GroupCallPriority;
						Host.ShowScreen(ref screen);
						Host.GroupCallPriority = (ClGroupCallPriority)screen;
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
