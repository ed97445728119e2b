/*
 * Notice page telling the user that this function is not supported. Clr, Menu and Enter each lead
 * back to the home page.
 */
namespace M505.seiten
{
    /// <summary>
    /// Hinweisseite: Funktion wird nicht unterstützt
    /// </summary>
    internal class NotAllowedByLicenseSeite : ButtonPage
    {
        public NotAllowedByLicenseSeite(FunkContext funk) : base(funk)
        {
            this.Lines[0] = "     -- UBI-Tutor --";
            this.Lines[1] = "Fuer Binnenfunk ist diese";
            this.Lines[2] = "Funktion nicht relevant ";
            this.Lines[3] = "und wird von UBI-Tutor ";
            this.Lines[4] = "nicht unterstuetzt.";
            this.Lines[5] = "Verwenden Sie SRC-Tutor.";
            // Lines[6] is not written here.
            this.Lines[7] = " <CLRäExit>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // For any other key the base handler's result is returned, so only Clr, Menu and Enter
            // are reported as handled by this page itself.
            bool rv = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                case eM505Ereignis.Menu:
                case eM505Ereignis.Enter:
                    {
                        rv = true;
                        this.Context.ShowPage(this.Context.Home);
                    }
                    break;
            }
            return rv;
        }
    }
}
