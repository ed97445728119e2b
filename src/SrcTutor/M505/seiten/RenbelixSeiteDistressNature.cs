/*
 * Menu for choosing the nature of distress. The constructor builds a fixed list of eleven items
 * valued 0 to 10. Enter stores the selection in Context.DistressNature and goes on to position
 * input unless a distress is already active. Clr returns to the main menu and Menu goes home. Each
 * of these three keys plays a beep.
 */
using CommonLib.Log;
using FunkCommon.Renbelix;
using CommonLib.Extensions;

namespace M505.seiten
{
    /// <summary>
    /// Zusammenfassung für RenbelixSeiteDistressNature.
    /// </summary>
    internal class RenbelixSeiteDistressNature : MenuPage
    {
        #region Konstruktor



        /// <summary>
        /// Konstruktor
        /// </summary>
        public RenbelixSeiteDistressNature(FunkContext funk) : base(funk, 2, 4, 0, 0)
        {
            // The list is built once here, and nothing else in this class changes it.
            this.erstelleMenu();
        }
        #endregion
        #region Methoden (private)

        #region Menüchip Notrufart

        /// <summary>
        /// Erzeugt das Menü der Notrufarten
        /// </summary>
        private void erstelleMenu()
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Select Nature";
            this.Lines[7] = " <CLRäEXIT / ENTäOK>";
            // Clearing first keeps the list at eleven entries if it is ever built again.
            this.Items.Clear();
            this.Items.Add(new MenuItem(text: "Undesignated", wert: 0)); //Notlage/Undefiniert
            this.Items.Add(new MenuItem(text: "Explosion", wert: 1)); // Explosion
            this.Items.Add(new MenuItem(text: "Flooding", wert: 2));   //Überflutung
            this.Items.Add(new MenuItem(text: "Collision", wert: 3));   //Kollision
            this.Items.Add(new MenuItem(text: "Grounding", wert: 4)); // Grundberührung
            this.Items.Add(new MenuItem(text: "Capsizing", wert: 5)); // Kentern
            this.Items.Add(new MenuItem(text: "Sinking", wert: 6));   // Sinkend
            this.Items.Add(new MenuItem(text: "Adrift", wert: 7)); // Treibend
            this.Items.Add(new MenuItem(text: "Abandoning", wert: 8)); //  Verlassen
            this.Items.Add(new MenuItem(text: "Piracy", wert: 9));  //  Piraterie
            this.Items.Add(new MenuItem(text: "MOB", wert: 10)); //  Mann über Bord
        }

        #endregion


        #endregion

        #region Tastenbehandlung

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // Keys other than Clr, Menu and Enter return the base handler's result unchanged.
            bool rv = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    {
                        this.Context.ShowPage(this.Context.MainMenu);
                        this.Context.PlaySound(StatusCode.Beep);
                        rv = true;
                    }
                    break;
                case eM505Ereignis.Menu:
                    {
                        this.Context.ShowPage(this.Context.Home);
                        this.Context.PlaySound(StatusCode.Beep);
                        rv = true;
                    }
                    break;
                case eM505Ereignis.Enter:
                    {
                        // A C# enum cast does not check its range. Item values must match the
                        // eDistressNature members; a value with no member is stored as a bare
                        // number.
                        this.Context.DistressNature = (FunkCommon.Renbelix.eDistressNature)this.GetAktuelleAuswahl();// in diesem Fall entspricht der Rückgabewert direkt den DistressNaturvalues !!!
                        // IsDistressActive reads Radio.BeleuchtungsBlinker, so Radio must be set.
                        // When the lamp is already blinking, the flow returns to the main menu
                        // instead of going to position input.
                        if (!this.Context.IsDistressActive) this.Context.ShowPage(this.Context.DistressPositionInput);
                        else this.Context.ShowPage(this.Context.MainMenu);
                        // In every branch the beep follows the page change.
                        this.Context.PlaySound(StatusCode.Beep);
                        rv = true;
                    }
                    break;
            }
            return rv;
        }
        #endregion Tastenbehandlung
    }
}
