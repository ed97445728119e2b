/*
 * Stores a typed address ID as the recipient of the current position request, then opens the
 * screen handler.
 */
using System;

namespace M503
{
    internal class ClPosRequestMMSI : MmsiInput
    {
        public ClPosRequestMMSI(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void NachEingabe()
        {
            Host.RenbelixCall.MMSI_Empfaenger = Convert.ToInt32(GetFieldText(3));

            ScreenNavigation.Show(Host, ref Host.ScreenHandler);
        }

    }
}
