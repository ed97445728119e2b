using System.Windows.Forms;
using CommonLib.Attributes;
using Funk;
using CommonLib;
using CommonLib.Log;
using Devices;
using CommonLib.ParkpilotClient;
using CommonLib.Serial;
using CommonLib.Delegates;
using FunkCommon.Renbelix;
using CommonLib.Funktionen;
using System.Timers;

namespace M505.seiten
{
    class RenbelixSeiteGroupCallSelectAddress : AddressPage
    {
        public RenbelixSeiteGroupCallSelectAddress(c funk)
            : base(funk)
        {
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eventVerarbeitet = base.ButtonEingabe(ereignis);

            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    eventVerarbeitet = true;
                    Context.PlayAfuSound(StatusCode.Quittungston);
                    Context.ShowPage(Context.RenbelixMenu);
                    break;

                case eM505Ereignis.Menu:
                    eventVerarbeitet = true;
                    Context.PlayAfuSound(StatusCode.Quittungston);
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.Enter:
                    eventVerarbeitet = true;
                    Context.PlayAfuSound(StatusCode.Quittungston);
                    if (this.AusgewaehlteZeile() == 999)
                    {
                        Context.ShowPage(Context.GroupCallMmsiInput);
                    }
                    else if (Address.IsGroup())
                    {
                        Context.CurrentCall.MmsiEmpfaenger = Address;
                        Context.ShowPage(Context.GroupCallSelectCategory);
                    }
                    break;
            }

            return eventVerarbeitet;
        }
    }
}
