/*
 * Implements the setup menu and the pages it opens. These cover adding and deleting individual and
 * group IDs in the address lists of Context.Setup, the offset time, the own MMSI display,
 * automatic acknowledgement and NMEA output. Before opening an add or delete page the menu checks
 * the list size and shows a "Full ID" or "No ID" notice instead when needed. The sub pages
 * generally return to the setup menu on Clr and to the home page on Menu, and return true for the
 * events they act on. New addresses are also passed on through Context.AufgabeAnMain, and the MMSI
 * page requests a Pruefsumme task the same way.
 */
using System.Collections.Generic;
using System.Linq;

namespace M505.seiten
{
    /// <summary>
    /// Item numbers 1 to 9 are the switch keys; the cases are not in numeric order, but each number
    /// leads to exactly one page.
    /// </summary>
    class RenbelixSeiteSetup : MenuPage
    {
        public RenbelixSeiteSetup(FunkContext funk)
            : base(funk, 2, 6, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Set up";
            Items.Add(new MenuItem("Add:INDV ID", 1));
            Items.Add(new MenuItem("Add:Group ID", 2));
            Items.Add(new MenuItem("DEL:INDV ID", 3));
            Items.Add(new MenuItem("DEL:Group ID", 4));
            Items.Add(new MenuItem("Offset Time", 5));
            Items.Add(new MenuItem("MMSI Check", 6));
            Items.Add(new MenuItem("Auto ACK", 7));
            Items.Add(new MenuItem("NMEA Output", 8));
            Items.Add(new MenuItem("Exit", 9));
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base result is kept for events this page does not handle.
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);

            if (ereignis == eM505Ereignis.Enter)
            {
                Context.PlaySound(StatusCode.Beep);
                alleVerarbeitet = true;
                switch (GetAktuelleAuswahl())
                {
                    case 6:
                        Context.ShowPage(Context.SetupMmsiCheck); break;
                    case 1:
                        // The bound is inclusive: with 100 individual IDs stored the add page
                        // still opens, so the list can reach 101 entries. Only from 101 on does
                        // the "Full ID" page appear. The group branch below uses the same bound.
                        if (Context.Setup.AdressenIndividual.Count <= 100)
                        {
                            Context.ShowPage(Context.SetupAddIndividualId);
                        }
                        else
                        {
                            Context.ShowPage(Context.SetupAddFullId);
                        }
                        break;
                    case 2:
                        if (Context.Setup.AdressenGroup.Count <= 100)
                        {
                            Context.ShowPage(Context.SetupAddGroupId);
                        }
                        else
                        {
                            Context.ShowPage(Context.SetupAddFullId);
                        }
                        break;
                    // An empty list would give the delete page nothing to select, so the "No ID"
                    // notice is shown instead; the group case below does the same.
                    case 3: if (Context.Setup.AdressenIndividual.Count > 0)
                        {
                            Context.ShowPage(Context.SetupDelIndividual);
                        }
                        else
                        {
                            Context.ShowPage(Context.SetupDelNoId);
                        }
                        break;
                    case 4: if (Context.Setup.AdressenGroup.Count > 0)
                        {
                            Context.ShowPage(Context.SetupDelGroup);
                        }
                        else
                        {
                            Context.ShowPage(Context.SetupDelNoId);
                        }
                        break;
                    case 5:
                        Context.ShowPage(Context.SetupOffsetTime); break;
                    case 7:
                        Context.ShowPage(Context.SetupAutoAckn); break;
                    case 8:
                        Context.ShowPage(Context.SetupNmea); break;
                    case 9: Context.ShowPage(Context.MainMenu);
                        break;
                    default: break;
                }
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                // Clr goes back to the main menu, like Exit, while Menu below jumps straight to
                // the home page.
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.MainMenu);
                alleVerarbeitet = true;
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
                alleVerarbeitet = true;
            }
            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// Notice page for a full ID list with no input of its own. Menu leads home, Clr leads back to
    /// the setup menu, and other events return the base result.
    /// </summary>
    class RenbelixSeiteSetupAddFullID : ButtonPage
    {
        public RenbelixSeiteSetupAddFullID(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[3] = "Full ID";
            this.Lines[7] = "      <CLRäExit>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);
            if (ereignis == eM505Ereignis.Menu)
            {
                {
                    alleVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                }
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                alleVerarbeitet = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            return alleVerarbeitet;
        }
    }

    class RenbelixSeiteSetupAddGroupId : AddressInputPage
    {
        public RenbelixSeiteSetupAddGroupId(FunkContext funk)
            : base(funk)
        {
            this.Lines[1] = "Add:Group ID";
            this.Lines[2] = "Input 8 digits";
            this.Lines[3] = " 0";
            Values[3] = "  99999999";
        }

        /// <summary>
        /// Built anew from the current input on every read, so the check and the save both see the
        /// digits as they are at that moment.
        /// </summary>
        protected FunkCommon.Renbelix.Mmsi GroupMmsi_Nr
        {
            get
            {
                return new FunkCommon.Renbelix.Mmsi("0" + getEingabewerte(3, 2, 8));
            }
        }

        protected override bool WeiterErlaubt(int zeilenNr)
        {
            bool alleVerarbeitet = true;
            if (zeilenNr == 5)
            {
                if (!FunkCommon.Renbelix.Mmsi.IsGroup(this.GroupMmsi_Nr.Nr))
                {
                    alleVerarbeitet = false;
                }
                if (getEingabewerte(5, 1, 10).Trim().Length == 0)
                {
                    alleVerarbeitet = false;
                }
            }
            return alleVerarbeitet;
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // Saving needs Enter, a false result from the base and a passing check. The entry is
            // then added with Caption as its name, the setup menu is shown, and the main side is
            // told of the new group with the same caption and MMSI.
            bool eingabewerteNichtOK = base.ButtonEingabe(ereignis);

            if (ereignis == eM505Ereignis.Enter &&
                (!eingabewerteNichtOK) &&
                this.WeiterErlaubt(5))
            {
                eingabewerteNichtOK = true;
                Context.Setup.AdressenGroup.Add(new M505.einstellungen.AdressbuchEintrag(Caption, this.GroupMmsi_Nr));
                Context.ShowPage(Context.SetupMenu);
                Context.AufgabeAnMain(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AddGroup, this.Caption, this.GroupMmsi_Nr));
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabewerteNichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                eingabewerteNichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
            }

            // True means this page acted on the event; otherwise the base result is returned
            // unchanged.
            return eingabewerteNichtOK;
        }
    }

    /// <summary>
    /// Entry page for an individual ID; the input lines come from AddressInputPage, and the saved
    /// MMSI is its Address property.
    /// </summary>
    class RenbelixSeiteSetupAddIndividualId : AddressInputPage
    {
        public RenbelixSeiteSetupAddIndividualId(FunkContext funk)
            : base(funk)
        {
            this.Lines[1] = "Add:Individual ID";
        }

        protected override bool WeiterErlaubt(int zeilenNr)
        {
            bool alleVerarbeitet = true;
            if (zeilenNr == 5)
            {

                if (!FunkCommon.Renbelix.Mmsi.IsIndividual(getEingabewerte(3, 1, 9)))
                {
                    alleVerarbeitet = false;
                }
                if (getEingabewerte(5, 1, 10).Trim().Length == 0)
                {
                    alleVerarbeitet = false;
                }
            }
            return alleVerarbeitet;
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eingabewerte_OK = base.ButtonEingabe(ereignis);
            // Uses the same save condition as the group page; here a beep plays before the entry
            // is added to AdressenIndividual and announced to the main side as AddIndividual.
            if (ereignis == eM505Ereignis.Enter &&
                !eingabewerte_OK &&
                this.WeiterErlaubt(5))
            {
                Context.PlaySound(StatusCode.Beep);
                eingabewerte_OK = true;
                Context.Setup.AdressenIndividual.Add(new M505.einstellungen.AdressbuchEintrag(Caption, Address));
                Context.ShowPage(Context.SetupMenu);
                Context.AufgabeAnMain(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AddIndividual, this.Caption, this.Address));
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabewerte_OK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                eingabewerte_OK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
            }

            return eingabewerte_OK;
        }
    }

    /// <summary>
    /// Auto ACK switch; ON carries 1 and OFF carries 0, matching the numbers given to
    /// SetAktuelleAuswahl.
    /// </summary>
    class RenbelixSeiteSetupAutoACKN : MenuPage
    {
        public RenbelixSeiteSetupAutoACKN(FunkContext funk)
            : base(funk, 2, 6, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Auto ACK";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
            Items.Add(new MenuItem("ON", 1));
            Items.Add(new MenuItem("OFF", 0));
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            if (Context.Setup.IsAutoACKN)
            {
                this.SetAktuelleAuswahl(1);
            }
            else
            {
                this.SetAktuelleAuswahl(0);
            }
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eingabewerte_nichtOK = base.ButtonEingabe(ereignis);
            if (ereignis == eM505Ereignis.Enter)
            {
                eingabewerte_nichtOK = true;
                // Any number other than 1 stores OFF, and this page plays no beep on any key.
                if (this.GetAktuelleAuswahl() == 1)
                {
                    Context.Setup.IsAutoACKN = true;
                }
                else
                {
                    Context.Setup.IsAutoACKN = false;
                }
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabewerte_nichtOK = true;
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                eingabewerte_nichtOK = true;
                Context.ShowPage(Context.Home);
            }

            return eingabewerte_nichtOK;
        }
    }

    /// <summary>
    /// Lists the group IDs by name for deletion; each item's number is its index in
    /// Setup.AdressenGroup, which RemoveAt uses.
    /// </summary>
    class RenbelixSeiteSetupDelGroup : MenuPage
    {
        public RenbelixSeiteSetupDelGroup(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            erstelleMenu();
        }

        private void erstelleMenu()
        {
            this.MinItems = 0;
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Select ID";
            this.Lines[7] = " <CLRäExit / EntäOK>";
            Items.Clear();
            // The stored list itself is sorted before the items are made, so item numbers equal
            // list positions at deletion time; other readers of AdressenGroup see the sorted order
            // as well.
            Context.Setup.AdressenGroup.Sort();
            for (byte i = 0; i < Context.Setup.AdressenGroup.Count; i++)
            {
                Items.Add(new MenuItem(Context.Setup.AdressenGroup[i].Name, i));
            }
        }

        public override void Aktivieren()
        {
            // Rebuilt on every activation so that additions and deletions since the last visit
            // appear; the base activation runs afterwards on the new items.
            erstelleMenu();
            base.Aktivieren();
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eingabewerte_nichtOK = base.ButtonEingabe(ereignis);

            if (ereignis == eM505Ereignis.Enter)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                // Deletion happens at once on Enter, without a confirmation page. For example,
                // with three sorted names, selecting the second removes index 1.
                Context.Setup.AdressenGroup.RemoveAt(this.GetAktuelleAuswahl());
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
            }
            
            return eingabewerte_nichtOK;
        }
    }

    /// <summary>
    /// Works like the group delete page, but on Setup.AdressenIndividual.
    /// </summary>
    class RenbelixSeiteSetupDelIndividual : MenuPage
    {
        public RenbelixSeiteSetupDelIndividual(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            erstelleMenu();
        }

        private void erstelleMenu()
        {
            this.MinItems = 0;
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Select ID";
            this.Lines[7] = " <CLRäExit / EntäOK>";
            Items.Clear();
            // Sorting in place keeps item numbers equal to list indices for the RemoveAt below.
            Context.Setup.AdressenIndividual.Sort();
            for (byte i = 0; i < Context.Setup.AdressenIndividual.Count; i++)
            {
                Items.Add(new MenuItem(Context.Setup.AdressenIndividual[i].Name, i));
            }
        }

        public override void Aktivieren()
        {
            erstelleMenu();
            base.Aktivieren();
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eingabewerte_nichtOK = base.ButtonEingabe(ereignis);

            if (ereignis == eM505Ereignis.Enter)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.Setup.AdressenIndividual.RemoveAt(this.GetAktuelleAuswahl());
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                eingabewerte_nichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
            }

            return eingabewerte_nichtOK;
        }
    }

    /// <summary>
    /// Notice shown by the setup menu when the chosen ID list is empty; it acts only on Menu (home)
    /// and Clr (setup menu).
    /// </summary>
    class RenbelixSeiteSetupDelNoID : ButtonPage
    {
        public RenbelixSeiteSetupDelNoID(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Select ID";
            this.Lines[3] = "No ID";
            this.Lines[7] = "      <CLRäExit>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool eingabeWerteNichtOK = base.ButtonEingabe(ereignis);
            if (ereignis == eM505Ereignis.Menu)
            {
                {
                    eingabeWerteNichtOK = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                }
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                eingabeWerteNichtOK = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            return eingabeWerteNichtOK;
        }
    }

    class RenbelixSeiteSetupMmsiCheck : ButtonPage
    {
        public RenbelixSeiteSetupMmsiCheck(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "MMSI Check";
            this.Lines[7] = "      <CLRäExit>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            this.Lines[2] = " " + Context.OwnMmsi.ToString();
        }

        public override void Draw()
        {
            base.Draw();
            // Every redraw posts another Pruefsumme task to the main side.
            Context.AufgabeAnMain(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Pruefsumme));
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);
            // Enter and Clr both return to the setup menu; Up and Down are only marked as handled.
            if (ereignis == eM505Ereignis.Enter ||
                ereignis == eM505Ereignis.Clr)
            {
                alleVerarbeitet = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetupMenu);
            }
            else if (ereignis == eM505Ereignis.Menu)
            {
                alleVerarbeitet = true;
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
            }
            else if (ereignis == eM505Ereignis.Up ||
                     ereignis == eM505Ereignis.Down)
            {
                alleVerarbeitet = true;
            }
            // This beep plays for every handled event, including ones the base reported as
            // handled, on top of any beep in the branches above.
            if (alleVerarbeitet)
            {
                Context.PlaySound(StatusCode.Beep);
            }
            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// NMEA output choice. Items carry 0 for listed stations, 1 for all stations and 2 for off, and
    /// Setup.NMEA holds that number directly.
    /// </summary>
    class RenbelixSeiteSetupNMEA : MenuPage
    {
        public RenbelixSeiteSetupNMEA(FunkContext funk)
            : base(funk, 2, 6, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "NMEA Output";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
            Items.Add(new MenuItem("List Station", 0));
            Items.Add(new MenuItem("All Station", 1));
            Items.Add(new MenuItem("OFF", 2));
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // Preselects the stored number; for example, NMEA 2 highlights OFF.
            SetAktuelleAuswahl(Context.Setup.NMEA);
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    alleVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.SetupMenu);
                    break;
                case eM505Ereignis.Enter:
                    alleVerarbeitet = true;
                    Context.Setup.NMEA = GetAktuelleAuswahl();
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.SetupMenu);
                    break;
                case eM505Ereignis.Menu:
                    alleVerarbeitet = true;
                    Context.PlaySound(StatusCode.Beep);
                    Context.ShowPage(Context.Home);
                    break;
                default:
                    break;
            }
            
            return alleVerarbeitet;
        }
    }

    class RenbelixSeiteSetupOffsetTime : InputPage
    {
        /// <summary>
        /// The text reads space, sign, two hour digits, space, two minute digits. For example,
        /// Vorzeichen -1, Stunde 5, Minute 30 is written as " -05 30". Reading it back gives '-' at
        /// index 1, "05" from index 2 and "30" from index 5. A zero offset always reads as
        /// positive, so " -00 00" yields sign +1.
        /// </summary>
        protected FunkCommon.Renbelix.StrOffsetZeit Zeit
        {
            get
            {
                FunkCommon.Renbelix.StrOffsetZeit tmp = new FunkCommon.Renbelix.StrOffsetZeit();
                tmp.Vorzeichen = ((Labels[2][1] == '-') ? (-1) : +1);
                // int.Parse throws FormatException if these positions do not hold digits.
                tmp.Stunde = int.Parse(Labels[2].Substring(2, 2));
                tmp.Minute = int.Parse(Labels[2].Substring(5, 2));
                if (tmp.Minute == 0 && tmp.Stunde == 0)
                {
                    tmp.Vorzeichen = +1;
                }
                return tmp;
            }
            set
            {
                string str = " ";
                str += (value.Vorzeichen >= 0 ? " " : "-");
                str += value.Stunde.ToString().PadLeft(2, '0') + " " + value.Minute.ToString().PadLeft(2, '0');
                Labels[2] = str;
            }
        }

        public RenbelixSeiteSetupOffsetTime(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Input Offset Time";
            this.Lines[2] = "  __:__";
            Values[2] = " +19 59";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
            this.ZeileNichtEditierbar();
            Flags[2] = false;
            // Labels[2] starts out holding the stored offset.
            Zeit = Context.Setup.OffsetZeit;
        }

        /// <summary>
        /// Ignores the row number and the sign: hours below 12 pass with any minutes, and 12 passes
        /// only with 00 minutes. So 11:59 and 12:00 are accepted, while 12:01 and 13:00 are
        /// rejected.
        /// </summary>
        protected override bool WeiterErlaubt(int zeilenNr)
        {
            bool alleVerarbeitet = false;
            int stunde = getEingabewerteZahl(2, 2, 2);
            int minute = getEingabewerteZahl(2, 5, 2);
            if (stunde < 12 || (stunde == 12 && minute == 0))
            {
                alleVerarbeitet = true;
            }
            return alleVerarbeitet;
        }
        
        public override void Aktivieren()
        {
            base.Aktivieren();
            // Reloads the stored offset on every activation, so edits left without Enter are
            // discarded.
            Zeit = Context.Setup.OffsetZeit;
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool nichtAlleVerarbeitet = base.ButtonEingabe(ereignis);
            // Keys are acted on only when the base returned false.
            if (!nichtAlleVerarbeitet)
            {
                switch (ereignis)
                {
                    case eM505Ereignis.Clr:
                        nichtAlleVerarbeitet = true;
                        Context.PlaySound(StatusCode.Beep);
                        Context.ShowPage(Context.SetupMenu);
                        break;
                    case eM505Ereignis.Enter:
                        nichtAlleVerarbeitet = true;
                        // An invalid time plays SummerAus4 and keeps the page open; a valid one is
                        // stored through Zeit, and the page returns to the setup menu.
                        if (WeiterErlaubt(0))
                        {
                            Context.PlaySound(StatusCode.Beep);
                            Context.Setup.OffsetZeit = Zeit;
                            Context.ShowPage(Context.SetupMenu);
                        }
                        else
                        {
                            Context.PlaySound(StatusCode.SummerAus4);
                        }
                        break;
                    case eM505Ereignis.Menu:
                        nichtAlleVerarbeitet = true;
                        Context.PlaySound(StatusCode.Beep);
                        Context.ShowPage(Context.Home);
                        break;
                }
            }
            return nichtAlleVerarbeitet;
        }

        /// <summary>
        /// The sign is applied through the hour, so " -05 30" gives "-5:30". Minutes are not
        /// padded, so 5:05 gives "5:5", and with hour 0 a negative sign does not show.
        /// </summary>
        protected override string getEingabeAsString()
        {
            FunkCommon.Renbelix.StrOffsetZeit zeit = Zeit;
            return (zeit.Vorzeichen * zeit.Stunde).ToString() + ":" + zeit.Minute.ToString();
        }

    }
}
