/*
 * Lets the user pick the nature of a distress alert from a list and then routes on toward sending.
 * The constructor makes a fresh ClCallDistress the host's outgoing call, and the later distress
 * screens fill in that same object. On Enter, the chosen item value becomes the call's Nature. The
 * next screen depends on whether a GPS position is available: the send page directly, or manual
 * position entry first.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClDistrCallMenu : ListScreen
	{
        public ClDistrCallMenu(ref RenbelixController funk) : base(ref funk, 4, 2)
		{
            Host.RenbelixCallOutgoing = new ClCallDistress();
            this.Labels[0] = " <Select a nature>";
			this.Labels[7] = " <CLRäExit / ENTäOK>";
			// The second argument is the numeric code later cast to DistressNat_list, so the list
			// order differs from code order; Sinking is listed third but carries 6.
			this.AddItem("Undesignated", 0);
			this.AddItem("Fire, Explosion", 1);
			this.AddItem("Sinking", 6);
			this.AddItem("Flooding", 2);
			this.AddItem("Collision", 3);
			this.AddItem("Grounding", 4);
			this.AddItem("Capsizing", 5);
			this.AddItem("Disable adrift", 7);
			this.AddItem("Abandoning Ship", 8);
			this.AddItem("Piracy Attack", 9);
			this.AddItem("Man overboard", 10);
			this.AddItem("EPIRB Emmision", 11);
		}

		public override void Activate()
		{
			base.Activate();
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.Enter:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
					// The checked byte cast throws OverflowException for values outside 0 to 255.
					Host.RenbelixCallOutgoing.Nature = checked((DistressNat_list)((byte)SelectedValue));
					if (Host.HasGpsPosition())
					{
						ScreenBase screen = Host.DistrCallSend;
						Host.ShowScreen(ref screen);
						Host.DistrCallSend = (ClDistrCallSend)screen;
					}
					else
					{
						ScreenBase screen = Host.DistrCallPos;
						Host.ShowScreen(ref screen);
						Host.DistrCallPos = (ClDistrCallPos)screen;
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
