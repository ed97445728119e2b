/*
 * Chooses the group call address from a list. CLR goes to the main menu and MENU goes home; ENTER
 * either opens manual MMSI entry or stores a group address as the recipient of the call being
 * built.
 */
using System.Windows.Forms;
using CommonLib.Attributes;
using CommonLib;
using CommonLib.Log;
using FunkCommon.Renbelix;
using System.Timers;

namespace M505.seiten
{
    class RenbelixSeiteGroupCallSelectAddress : AddressPage
    {
        public RenbelixSeiteGroupCallSelectAddress(FunkContext funk)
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
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.MainMenu);
                    break;

                case eM505Ereignis.Menu:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.Enter:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    // The entry with id 999 opens manual MMSI input. Any other selection is used
                    // only when it is a group address; otherwise ENTER beeps, counts as handled
                    // and nothing changes.
                    if (this.GetAktuelleAuswahl() == 999)
                    {
                        Context.ShowPage(Context.GroupCallMmsiInput);
                    }
                    else if (Address.IsGroup())
                    {
                        // The recipient is written into Context.CurrentCall, which the main menu
                        // created as a group call before opening this page.
                        Context.CurrentCall.MmsiEmpfaenger = Address;
                        Context.ShowPage(Context.GroupCallSelectCategory);
                    }
                    break;
            }

            return eventVerarbeitet;
        }
    }
}
