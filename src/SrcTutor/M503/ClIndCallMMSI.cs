/*
 * Takes a typed address ID for an individual call, stores it as the call's recipient and continues
 * to priority selection.
 */
using System;

namespace M503
{

    internal class ClIndCallMMSI : MmsiInput
    {
        public ClIndCallMMSI(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void Activate()
        {
            base.Activate();
            Labels[0] = " <Input address ID>";
        }


        public override void NachEingabe()
        {
            Host.RenbelixCall.MMSI_Empfaenger = Convert.ToInt32(GetFieldText(3));

            ScreenNavigation.Show(Host, ref Host.IndCallPriority);
        }

    }
}
