/*
 * Manual entry of a group call address. An eight-digit field on row 3 is checked with
 * IsNumberValid for length 8, parsed into the call's recipient MMSI, and then the group-call
 * priority screen follows.
 */
using System;
using System.CodeDom.Compiler;

namespace M503
{
	internal class ClGroupCallMMSI : MmsiInput
	{
		public ClGroupCallMMSI(ref RenbelixController funk) : base(ref funk)
		{
            this.Labels[0] = " <Input an address>";
			this.Labels[2] = " ID:(8digit)";
			this.Labels[3] = "    0________  ";
			this.fields[3].Template = "     99999999   ";
			this.fields[3].Value = "";
			this.masks[3] = "    _________   ";
			this.Labels[7] = " <CLRäExit / ENTäOK>";
		}

		public override bool EingabeKorrekt(int zeile)
		{
			return IsNumberValid(zeile, 8);
		}

		public override void NachEingabe()
		{
			// Eight digits always fit in an int, since the largest value, 99999999, is far below
			// Int32.MaxValue.
			Host.RenbelixCall.MMSI_Empfaenger = Convert.ToInt32(GetFieldText(3));
			ScreenBase screen = Host.GroupCallPriority;
			Host.ShowScreen(ref screen);
			Host.GroupCallPriority = (ClGroupCallPriority)screen;
		}
	}
}
