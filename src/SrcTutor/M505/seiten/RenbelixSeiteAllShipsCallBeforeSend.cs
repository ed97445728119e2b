/*
 * Confirmation step of the all-ships call. Clr goes back to channel selection, Menu goes home, and
 * Enter moves on to the sending page.
 */
namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteAllShipsCallBeforeSend.
    /// <para>Allrufen-Abfrage / Zurück</para>
    /// </summary>
    internal class RenbelixSeiteAllShipsCallBeforeSend : ButtonPage
    {
        public RenbelixSeiteAllShipsCallBeforeSend(FunkContext funk) : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = " All Ships Call Ready";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // Keys outside the switch return whatever the base handler decided.
            bool rv = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    {
                        rv = true;
                        // Clr steps back a single page rather than leaving the menu, so the
                        // channel can still be changed before sending.
                        this.Context.ShowPage(this.Context.AllShipsCallSelectChannel);
                    }
                    break;
                case eM505Ereignis.Menu:
                    {
                        rv = true;
                        this.Context.ShowPage(this.Context.Home);
                    }
                    break;
                case eM505Ereignis.Enter:
                    {
                        rv = true;
                        // Nothing is transmitted here; the sending page does that, driven by its
                        // timer.
                        this.Context.ShowPage(this.Context.AllShipsCallSending);
                    }
                    break;
            }
            return rv;
        }
    }
}
