/*
 * Main menu of the call flows. Its item list is rebuilt on each activation from the current state:
 * position input is hidden during a distress, and each reply entry appears only when the call
 * store holds a call of the matching type. ENTER dispatches on the selected item's id. For the
 * outgoing call flows it first puts a new call object of the right type into Context.CurrentCall,
 * which the later pages of that flow fill in and finally send. CLR and MENU both return home.
 */
namespace M505.seiten
{
    class RenbelixSeiteHauptmenu : MenuPage
    {
        public RenbelixSeiteHauptmenu(
            FunkContext funk)
            : base(funk, 2, 6, 0, 0)
        {
        }

        /// <summary>
        /// Items is cleared first, so reactivating the page cannot duplicate entries, and reply
        /// entries disappear once no matching call is stored.
        /// </summary>
        private void erstelleMenu()
        {
            Lines[0] = "     --RENBELIX Menu--";
            Lines[1] = "Select Item";

            Items.Clear();

            // During a distress the position input entry is left out, so id 0 cannot be selected
            // then.
            if (!Context.IsDistressActive)
            { 
                // The second MenuItem argument is the id that GetAktuelleAuswahl returns and the
                // ENTER switch tests. List position and id therefore differ whenever conditional
                // items are missing.
                this.Items.Add(new MenuItem("Position Input", 0));
            }

            this.Items.Add(new MenuItem("Individual Call", 1));

            if (Context.Setup.RufSpeicherAlle.IstVorhanden(FunkCommon.Renbelix.eRenbelixCallTyp.Individual))
            {
                // Two-digit ids mark reply entries: 11, 41, 51 and 61 pair with the outgoing
                // entries 1, 4, 5 and 6.
                this.Items.Add(new MenuItem("Individual ACK", 11));
            }

            this.Items.Add(new MenuItem("Group Call", 2));
            this.Items.Add(new MenuItem("All Ships Call", 3));
            this.Items.Add(new MenuItem("Position Request", 4));

            if (Context.Setup.RufSpeicherAlle.IstVorhanden(FunkCommon.Renbelix.eRenbelixCallTyp.PositionRequest))
            {
                this.Items.Add(new MenuItem("Position Reply", 41));
            }

            this.Items.Add(new MenuItem("Position Report", 5));

            if (Context.Setup.RufSpeicherAlle.IstVorhanden(FunkCommon.Renbelix.eRenbelixCallTyp.PositionReport))
            {
                this.Items.Add(new MenuItem("POS Report Reply", 51));
            }

            this.Items.Add(new MenuItem("Polling Request", 6));

            if (Context.Setup.RufSpeicherAlle.IstVorhanden(FunkCommon.Renbelix.eRenbelixCallTyp.PollingRequest))
            {
                this.Items.Add(new MenuItem("Polling Reply", 61));
            }

            this.Items.Add(new MenuItem("Received Calls", 7));
            this.Items.Add(new MenuItem("Distress Setting", 8));
            this.Items.Add(new MenuItem("Set up", 9));
            this.Items.Add(new MenuItem("Exit", 10));
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            erstelleMenu();
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base result is kept only for keys other than CLR, MENU and ENTER, which this
            // override always marks as handled.
            bool eventVerarbeitet = base.ButtonEingabe(ereignis);

            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    Context.PlaySound(StatusCode.Beep);
                    eventVerarbeitet = true;
                    Context.ShowPage(Context.Home); 
                    break;

                case eM505Ereignis.Menu:
                    Context.PlaySound(StatusCode.Beep);
                    eventVerarbeitet = true;
                    Context.ShowPage(Context.Home);
                    break;

                case eM505Ereignis.Enter:
                    Context.PlaySound(StatusCode.Beep);
                    eventVerarbeitet = true;

                    // Every id added by erstelleMenu has a case here. A new menu entry needs a
                    // matching case, or ENTER only beeps.
                    switch (GetAktuelleAuswahl())
                    {
                        case 0:
                            Context.ShowPage(Context.PositionInput);
                            break;

                        case 8:
                            Context.ShowPage(Context.DistressNaturePage);
                            break;

                        case 10:
                            Context.ShowPage(Context.Home);
                            break;

                        case 9:
                            Context.ShowPage(Context.SetupMenu);
                            break;

                        case 7:
                            Context.ShowPage(Context.ReceivedSelection);
                            break;

                        case 1:
                            // A fresh call object replaces any earlier one, so details from an
                            // abandoned flow do not carry into the new call.
                            Context.CurrentCall = new FunkCommon.Renbelix.CallIndividual();
                            Context.ShowPage(Context.IndCallSelectAddress);
                            break;

                        case 2:
                            Context.CurrentCall = new FunkCommon.Renbelix.CallGroup();
                            Context.ShowPage(Context.GroupCallSelectAddress);
                            break;

                        case 3:
                            Context.CurrentCall = new FunkCommon.Renbelix.CallAllShips();
                            Context.ShowPage(Context.AllShipsCallSelectCategory);
                            break;

                        case 4:
                            Context.CurrentCall = new FunkCommon.Renbelix.CallPositionRequest();
                            Context.ShowPage(Context.PosReqSelectAddress);
                            break;

                        case 5:
                            Context.CurrentCall = new FunkCommon.Renbelix.CallPositionReport();
                            Context.ShowPage(Context.PosReportSelectAddress);
                            break;

                        case 6:
                            Context.CurrentCall = new FunkCommon.Renbelix.CallPollingRequest();
                            Context.ShowPage(Context.PollingSelectAddress);
                            break;

                        case 11:
                            // Reply entries create no call here; the pages that follow build the
                            // acknowledgement from Context.LastCall.
                            Context.ShowPage(Context.IndCallAcknSelection);
                            break;

                        case 41:
                            Context.ShowPage(Context.ReplyMenuPosRequestSelection);
                            break;

                        case 51:
                            Context.ShowPage(Context.ReplyMenuPosReportSelection);
                            break;

                        case 61:
                            Context.ShowPage(Context.ReplyMenuPollSelection);
                            break;
                    }
                    break;
            }

            return eventVerarbeitet;
        }
    }
}
