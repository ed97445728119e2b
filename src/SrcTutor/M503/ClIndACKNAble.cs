/*
 * Lets the user answer a received individual call with able or unable to comply. RufIndNr picks
 * the received call in the setup's RufeInd list and is read on Enter, so it must be set
 * beforehand. On Enter, an individual acknowledgement is built from that call: priority and
 * channel are copied, and sender and recipient are swapped. Unable leads to the reason screen, and
 * able leads to the channel screen.
 */
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClIndACKNAble : ListScreen
	{
		private int myRufIndNr;

		/// <summary>
		/// Write-only; if it is never set, the field stays 0 and the first entry of RufeInd is
		/// used.
		/// </summary>
		public int RufIndNr
		{
			set
			{
				myRufIndNr = value;
			}
		}

		public ClIndACKNAble(ref RenbelixController funk) : base(ref funk, 4, 2)
		{
            this.Labels[0] = " <Select a comply>";
			this.Labels[7] = " <CLRäExit / ENTäOK>";
			this.AddItem("Able to comply", 1);
			this.AddItem("Unable to comply", 0);
		}

		public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
		{
			switch (b)
			{
				case eUkwRenbelixButtons.Enter:
				{
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
					Host.RenbelixCall = new ClCallIndAckn();
					ClRenbelixCall clRenbelixCall = Host.SetupContainer.RenbelixSetup.RufeInd[myRufIndNr];
					// Sender and recipient are swapped so the acknowledgement is addressed back to
					// the station that called.
					Host.RenbelixCall.MMSI_Empfaenger = clRenbelixCall.MMSI_Sender;
					Host.RenbelixCall.MMSI_Sender = clRenbelixCall.MMSI_Empfaenger;
					Host.RenbelixCall.Priority = clRenbelixCall.Priority;
					Host.RenbelixCall.Channel = clRenbelixCall.Channel;
					// Only the item values 1 and 0 are handled; any other value leaves the new
					// call in place without showing a screen.
					switch (SelectedValue)
					{
						case 0:
						{
							Host.RenbelixCall.Comply = Comply_List.Unable;
							ScreenBase screen = Host.IndAcknReason;
							Host.ShowScreen(ref screen);
							Host.IndAcknReason = (ClIndACKNReason)screen;
							break;
						}
						case 1:
						{
							Host.RenbelixCall.Comply = Comply_List.Able;
							ScreenBase screen = Host.IndAcknChannel;
							Host.ShowScreen(ref screen);
							Host.IndAcknChannel = (ClIndACKNChannel)screen;
							break;
						}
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
