/*
 * Manual MMSI entry for a group call, built on the single address page. CLR and MENU always
 * navigate away, while ENTER accepts the typed address only if the base left the key unhandled and
 * the address is a group address.
 */
namespace M505.seiten
{
    class RenbelixSeiteGroupCallEingabeMmsi : SingleAddressPage
    {
        public RenbelixSeiteGroupCallEingabeMmsi(FunkContext funk)
            : base(funk)
        {
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base handles the key first. Its result decides whether ENTER is still free to
            // act, and it is overwritten for CLR and MENU.
            bool eventVerarbeitet = base.ButtonEingabe(ereignis);

            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.GroupCallSelectAddress);
                    break;

                case eM505Ereignis.Menu:
                    eventVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.Enter:
                    if (!eventVerarbeitet)
                    {
                        if (Address.IsGroup())
                        {
                            eventVerarbeitet = true;
                            Context.PlaySound(StatusCode.Beep);

                            Context.CurrentCall.MmsiEmpfaenger = Address;
                            Context.ShowPage(Context.GroupCallSelectCategory);
                        }
                        else
                        {
                            // A non-group address leaves the key unhandled and the page stays open
                            // for correction.
                            eventVerarbeitet = false;
                        }
                    }
                    break;
            }

            return eventVerarbeitet;
        }
    }
}
