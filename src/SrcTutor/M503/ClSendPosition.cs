/*
 * Holds the start page and the set-up screens for the address and group ID books and for display
 * brightness. The start page redraws time and position from RenbelixSetup.Position. The ClSetupAdr
 * menu leads to entry masks that add an ID with a name, and to delete lists that pass the chosen
 * index to a confirmation page, which does the removal. Adding an ID also raises a task event
 * through Host.FormM503 that carries the name and the converted number. The brightness screen
 * applies each change at once and restores the earlier level on CLR.
 */
using System;
using FunkCommon.Renbelix;

namespace M503
{

    /// <summary>
    /// Start page: it refreshes clock and position on every draw, and the only way out is CALL,
    /// which opens the main menu.
    /// </summary>
    class ClStartseite : InfoPage
    {

        public ClStartseite(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = "-VHF RENBELIX CONTROLLER-";
            Labels[2] = "    CH70 WATCHING  ";
            Labels[3] = " ";
        }


        /// <summary>
        /// Fills Labels 5 to 7 before calling base.Draw, so the base paints the current values. The
        /// time line starts with "GPS: " while the host has a GPS position and with "MNL: "
        /// otherwise.
        /// </summary>
        public override void Draw()
        {
            string antText = "";
            
            ClRenbelixSetup fundsc = Host.SetupContainer.RenbelixSetup;
            if (Host.HasGpsPosition())
            {
                antText = "GPS: ";
                // With a GPS position, the stored time is overwritten with the current UTC time on
                // every draw. The shown clock therefore follows the system clock, and the setup's
                // Position.Zeit keeps that value.
                fundsc.Position.Zeit.DateTime = System.DateTime.UtcNow;
            }
            else
            {
                antText = "MNL: ";
            }
            if (!fundsc.Position.Zeit.NullData) // Zeit konnte gelesen werden
            {
                // Local time is shown when either the hour or the minute offset is non-zero. For
                // example, an offset of 1 hour 30 minutes shows the text of Zeit.Add(1, 30) after
                // "Local"; with both parts zero, the stored time is shown as UTC.
                if (Host.SetupContainer.RenbelixSetup.OffsetTime.Hour != 0 | Host.SetupContainer.RenbelixSetup.OffsetTime.Minute != 0)
                {
                    Labels[5] = antText + "Local  " + fundsc.Position.Zeit.Add(Host.SetupContainer.RenbelixSetup.OffsetTime.Hour, Host.SetupContainer.RenbelixSetup.OffsetTime.Minute).ToString();
                }
                else
                {
                    Labels[5] = antText + "UTC    " + fundsc.Position.Zeit.ToString();
                }
            }
            else // Zeit war nicht lesbar
            {
                Labels[5] = antText + "No time data";
            }
            // Latitude and longitude appear only when Position.NullData is false. Otherwise
            // Labels[7] is blanked so an earlier longitude does not stay on screen.
            if (!fundsc.Position.NullData) // Position konnte gelesen werden
            {
                antText = "     Lat    " + fundsc.Position.Breite.ToString();
                Labels[6] = antText;
                antText = "     Lon   " + fundsc.Position.Laenge.ToString();
                Labels[7] = antText;
            }
            else // Position war nicht lesbar
            {
                Labels[6] = "     No position data";
                Labels[7] = "";
            }
            fundsc = null;
            base.Draw();
        }

        /// <summary>
        /// CALL opens the main menu; every other key only beeps.
        /// </summary>
        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.MainMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }

    /// <summary>
    /// Entry mask for a new address ID, with the number on row 3 and the name on row 5.
    /// </summary>
    class ClAdrEingabe : MaskedInputScreen
    {
        #region  ***** interne Prozeduren *****
        public ClAdrEingabe(ref RenbelixController funk) : base(ref funk)
        {
            #region  ***** Generiere Eingabemaske *****
            Labels[0] = " <Add an address ID>";
            Labels[2] = " ID:(9digit)";
            Labels[3] = "     _________  ";
            // Rows 3 and 5 each get a template in fields and a matching entry in masks, next to a
            // label that shows the blank form.
            fields[3].Template = "     999999999   ";
            masks[3] =     "     _________  ";
            Labels[4] = " Name:(15characters)";
            Labels[5] = "     _______________  ";
            fields[5].Template = "     AAAAAAAAAAAAAAA ";
            masks[5] =     "     _______________ ";
            Labels[7] = " <CLRäExit / ENTäOK>";
            #endregion
        }

        #endregion

        #region verkaufte Methoden

        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        /// <summary>
        /// Called with a row number. Row 3 must pass IsNumberValid with 9 digits, row 5 must hold
        /// at least one character, and any other row returns false.
        /// </summary>
        public override bool EingabeKorrekt(int zeile)
        {
            bool bEingabekorrekt = default;
            switch (zeile)
            {
                case 3:
                    bEingabekorrekt = IsNumberValid(zeile, 9);
                    break;
                case 5:
                    if (GetFieldText(5).Length > 0)
                    {
                        bEingabekorrekt = true;
                    }
                    else
                    {
                        bEingabekorrekt = false;
                    }
                    break;
            }
            return bEingabekorrekt;
        }

        /// <summary>
        /// Runs once the entry is accepted. The ID from row 3 is stored with the name from row 5 in
        /// AdressID, the address menu is shown, and then an ADRESSEN_UPDATE task event is raised
        /// with the name and the ID passed through RenbelixCallConverter.MmsiOld2New.
        /// </summary>
        public override void NachEingabe()
        {
            // Relies on EingabeKorrekt having checked row 3; non-numeric text would make
            // Convert.ToInt32 throw a FormatException. The largest 9-digit value, 999999999, still
            // fits in an int.
            int id = Convert.ToInt32(GetFieldText(3));
            string name = GetFieldText(5);
            Host.SetupContainer.RenbelixSetup.AdressID.Add(name, id);
            Host.ShowScreen(ref Host.SetupAdr);
            Aufgaben.AufgabenEreignisEventArgs my_event = new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.ADRESSEN_UPDATE, name, RenbelixCallConverter.MmsiOld2New(id));

            Host.FormM503.WerfeAufgabenEreignis(my_event);
        }
        #endregion
    }

    /// <summary>
    /// Lists the stored address names so the user can pick one to delete.
    /// </summary>
    class ClDelAdr : ListScreen
    {
        #region  ***** interne Prozeduren *****
        public ClDelAdr(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Delete address ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        /// <summary>
        /// Rebuilds the list from AdressID each time the screen is shown, so names added or removed
        /// since the last visit are reflected.
        /// </summary>
        public override void Activate()
        {
            base.Activate();

            int lastMin;
            var fundsc = Host.SetupContainer.RenbelixSetup.AdressID;
            ClearItems(); // Inhalt Menue loeschen
            for (int i = 0, loopTo = fundsc.Length - 1; i <= loopTo; i++)
            {
                // Each name's value is its index plus 1000, and ENT subtracts 1000 again. Example:
                // the third name (index 2) carries 1002 and passes 2 to the confirmation page.
                AddItem(fundsc.get_Name(i), i + 1000);
            }
            fundsc = null;
            // savedSelection is read before ZeilenLoeschen and SchalterbeschriftungSetzen and
            // written back afterwards. The value held before those two calls is therefore the one
            // kept.
            lastMin = savedSelection;
            ZeilenLoeschen(); // Zeilen + Schalter löschen
            SchalterbeschriftungSetzen(); // Schalterbeschriftung setzen
            savedSelection = lastMin;
        }

        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // SetAdrNr must come before ShowScreen, because ClDelAdrBest.Activate reads
                    // that index to fill its lines.
                    Host.DelAdrConfirm.SetAdrNr(SelectedValue - 1000);
                    Host.ShowScreen(ref Host.DelAdrConfirm);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Confirmation page for deleting one address ID; the index comes from SetAdrNr.
    /// </summary>
    class ClDelAdrBest : InfoPage
    {
        #region  ***** interne Prozeduren *****
        private int AdressNr;
        public void SetAdrNr(int Nr)
        {
            AdressNr = Nr;
        }


        public ClDelAdrBest(ref RenbelixController funk) : base(ref funk)
        {
        }

        /// <summary>
        /// Reads the ID and name at AdressNr and shows the ID through Mmsi's ToString under the
        /// same headings as the entry mask.
        /// </summary>
        public override void Activate()
        {
            int id;
            string name;
            id = Host.SetupContainer.RenbelixSetup.AdressID[AdressNr];
            name = Host.SetupContainer.RenbelixSetup.AdressID.get_Name(AdressNr);
            if (Host.SetupContainer.RenbelixSetup.AdressID.Length >= 0)
            {
                Labels[0] = " <Delete this ID>";
                Labels[2] = " ID:(9digit)";
                Labels[3] = "     " + new Mmsi(id).ToString();
                Labels[4] = " Name:(15characters)";
                Labels[5] = "     " + name;
                Labels[7] = " <CLRäExit / ENTäOK>";
            }
        }

        #endregion

        #region verkaufte Methoden

        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // ENT removes the entry at the stored index and returns to the address menu;
                    // CLR returns without removing anything.
                    Host.SetupContainer.RenbelixSetup.AdressID.Remove(AdressNr);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Shown by ClSetupAdr instead of the delete list when AdressID is empty. Only CALL and CLR
    /// leave this page.
    /// </summary>
    class ClDelAdrNo : InfoPage
    {

        #region  ***** interne Prozeduren *****
        public ClDelAdrNo(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = " <Delete address ID>";
            Labels[2] = " No address ID";
            Labels[7] = "     <CLRäExit>";
        }

        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Lists group names for deletion and uses the same index-plus-1000 values as ClDelAdr.
    /// </summary>
    class ClDelGroup : ListScreen
    {

        #region  ***** interne Prozeduren *****
        public ClDelGroup(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Delete a group ID>";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();

            var fundsc = Host.SetupContainer.RenbelixSetup.GroupID;
            // With no group stored, this screen switches to DelGroupNo. ClSetupAdr does not check
            // the group list before opening this screen, so the check is made here.
            if (fundsc.Length <= 0)
            {
                Host.ShowScreen(ref Host.DelGroupNo);
            }
            ClearItems(); // Inhalt Menue loeschen
            for (int i = 0, loopTo = fundsc.Length - 1; i <= loopTo; i++)
            {
                AddItem(fundsc.get_Name(i), i + 1000);
            }
            fundsc = null;
            ZeilenLoeschen(); // Zeilen + Schalter löschen
            SchalterbeschriftungSetzen(); // Schalterbeschriftung setzen
        }

        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // Example: the group at index 0 carries 1000, so 0 is passed to the
                    // confirmation page before it is shown.
                    Host.DelGroupConfirm.SetAdrNr(SelectedValue - 1000);
                    Host.ShowScreen(ref Host.DelGroupConfirm);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Confirmation page for deleting one group ID, filled from GroupID at the index set by
    /// SetAdrNr.
    /// </summary>
    class ClDelGroupBest : InfoPage
    {

        #region  ***** interne Prozeduren *****
        private int AdressNr;

        public void SetAdrNr(int Nr)
        {
            AdressNr = Nr;
        }

        public ClDelGroupBest(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void Activate()
        {
            Labels[0] = " <Delete this ID>";
            Labels[2] = " ID:(9digit)";
            Labels[3] = "     " + new Mmsi(Host.SetupContainer.RenbelixSetup.GroupID[AdressNr]).ToString();
            Labels[4] = " Name:(15characters)";
            Labels[5] = "     " + Host.SetupContainer.RenbelixSetup.GroupID.get_Name(AdressNr);
            Labels[7] = " <CLRäExit / ENTäOK>";
        }
        #endregion

        #region verkaufte Methoden

        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // ENT removes the group at the stored index and returns to the address menu.
                    Host.SetupContainer.RenbelixSetup.GroupID.Remove(AdressNr);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
        #endregion
    }

    /// <summary>
    /// Shown when no group ID is stored; CALL leads to the start page and CLR back to the address
    /// menu.
    /// </summary>
    class ClDelGroupNo : InfoPage
    {

        #region  ***** interne Prozeduren *****
        public ClDelGroupNo(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = " <Delete a group ID>";
            Labels[2] = " No address ID";
            Labels[7] = "     <CLRäExit>";
        }

        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabe(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Entry mask for a new group ID, with 8 digits on row 3 and the name on row 5.
    /// </summary>
    class ClGroupEingabe : MaskedInputScreen
    {

        #region  ***** interne Prozeduren *****
        public ClGroupEingabe(ref RenbelixController funk) : base(ref funk)
        {
            #region  ***** Generiere Eingabemaske *****
            Labels[0] = " <Add a group ID>";
            Labels[2] = " ID:(8digit)";
            Labels[3] = "     0________  ";
            // The row 3 template and mask start one column later than the label's blank, behind
            // the fixed 0 shown in the label.
            fields[3].Template = "      99999999   ";
            masks[3] =     "      ________  ";
            Labels[4] = " Name:(15characters)";
            Labels[5] = "     _______________  ";
            fields[5].Template = "     AAAAAAAAAAAAAAA ";
            masks[5] =     "     _______________ ";
            Labels[7] = " <CLRäExit / ENTäOK>";
            #endregion
            VariablenLoeschen(); // Variablen löschen
        }

        public override void Activate()
        {
            base.Activate();
            // Row 3's value is preset with the fixed 0 after base.Activate on every showing, so
            // each new entry starts from it.
            fields[3].Value = "     0           ";
        }
        #endregion

        #region verkaufte Methoden
        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            switch (bButton)
            {
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.SetupAdr);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        /// <summary>
        /// Row 3 must pass IsNumberValid with 8 digits. Row 5 is accepted as it is, even when
        /// empty, unlike in the address mask.
        /// </summary>
        public override bool EingabeKorrekt(int zeile)
        {
            bool bEingabekorrekt = default;
            switch (zeile)
            {
                case 3:
                    bEingabekorrekt = IsNumberValid(zeile, 8);
                    break;
                case 5:
                    bEingabekorrekt = true;
                    break;
            }
            return bEingabekorrekt;
        }

        /// <summary>
        /// Follows the same order as the address mask but stores into GroupID and raises a
        /// GRUPPEN_UPDATE task event.
        /// </summary>
        public override void NachEingabe()
        {
            int id = Convert.ToInt32(GetFieldText(3));
            string name = GetFieldText(5);
            Host.SetupContainer.RenbelixSetup.GroupID.Add(name, id);
            Host.ShowScreen(ref Host.SetupAdr);
            Aufgaben.AufgabenEreignisEventArgs my_event = new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.GRUPPEN_UPDATE, name, RenbelixCallConverter.MmsiOld2New(id));

            Host.FormM503.WerfeAufgabenEreignis(my_event);
        }
        #endregion
    }

    /// <summary>
    /// Address-book menu whose four fixed entries are added once in the constructor, not on each
    /// activation.
    /// </summary>
    class ClSetupAdr : ListScreen
    {

        #region  ***** interne Prozeduren *****
        public ClSetupAdr(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select a subject>";
            Labels[7] = " <CLRäExit / ENTäOK>";

            AddItem("Add an address ID", 0);
            AddItem("Delete address ID", 1);
            AddItem("Add a group ID", 2);
            AddItem("Delete group ID", 3);
        }

        #endregion

        #region verkaufte Methoden

        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            SetupMenuAddrID_Liste antSelection;
            switch (bButton)
            {
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.MainMenu);
                    break;
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    // The values 0 to 3 given in the constructor are cast to SetupMenuAddrID_Liste
                    // to pick the branch.
                    antSelection = (SetupMenuAddrID_Liste)Convert.ToInt32(SelectedValue);
                    switch (antSelection)
                    {
                        case SetupMenuAddrID_Liste.AddAdrID:
                            Host.ShowScreen(ref Host.AdrEntry);
                            break;
                        case SetupMenuAddrID_Liste.DelAdrID:
                            // An empty AdressID leads to DelAdrNo instead of the delete list.
                            if (Host.SetupContainer.RenbelixSetup.AdressID.Length > 0)
                            {
                                Host.ShowScreen(ref Host.DelAdr);
                            }
                            else
                            {
                                Host.ShowScreen(ref Host.DelAdrNo);
                            }
                            break;
                        case SetupMenuAddrID_Liste.AddGroupID:
                            Host.ShowScreen(ref Host.GroupEntry);
                            break;
                        case SetupMenuAddrID_Liste.DelGroupID:
                            Host.ShowScreen(ref Host.DelGroup);
                            break;
                    }
                    break;
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.MainMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }

        #endregion
    }

    /// <summary>
    /// Brightness screen: it edits one digit field and applies it to Host.DisplayProxy.Brightness
    /// on each key press.
    /// </summary>
    class ClSetupBrightness : MaskedInputScreen
    {

        #region  ***** gemeinsame Daten *****
        /// <summary>
        /// Level read in Activate and written back when CLR cancels.
        /// </summary>
        private int myBackupWert;
        #endregion

        #region  ***** interne Prozeduren *****
        public ClSetupBrightness(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = " <Brightness> ";
            Labels[2] = " Level:          ";
            fields[2].Template = "        L ";
            masks[2] =     "        _ ";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();
            myBackupWert = Host.DisplayProxy.Brightness;
            // PadLeft(9) puts the level's last digit in column 8, under the L of the template.
            // Example: level 5 becomes eight spaces followed by "5".
            fields[2].Value = Host.DisplayProxy.Brightness.ToString().PadLeft(9, ' ');

        }

        public override bool EingabeKorrekt(int zeile)
        {
            return true;
        }

        /// <summary>
        /// On accepted input, the value is applied once more and the set-up menu is shown.
        /// </summary>
        public override void NachEingabe()
        {
            WertAktualisieren();
            Host.ShowScreen(ref Host.SetupMenu);
        }

        /// <summary>
        /// Reads row 2 and writes it to the display; a field with no text falls back to level 1.
        /// </summary>
        public void WertAktualisieren()
        {
            string antText = GetFieldText(2);
            if (string.CompareOrdinal(antText, "") == 0)
            {
                antText = "1";
            }
            int antInt = Convert.ToInt32(antText.Trim());
            Host.DisplayProxy.Brightness = antInt;
        }
        #endregion
        #region verkaufte Methoden
        public override void ButtonEingabeSecond(eUkwRenbelixButtons bButton)
        {
            // The field value is applied before the key is judged, so every key press, CLR
            // included, first pushes the current field value to the display.
            WertAktualisieren();
            switch (bButton)
            {
                case eUkwRenbelixButtons.B_1:
                case eUkwRenbelixButtons.B_2:
                case eUkwRenbelixButtons.B_3:
                case eUkwRenbelixButtons.B_4:
                case eUkwRenbelixButtons.B_5:
                case eUkwRenbelixButtons.B_6:
                case eUkwRenbelixButtons.B_7:
                case eUkwRenbelixButtons.B_8:
                case eUkwRenbelixButtons.B_STERN:
                case eUkwRenbelixButtons.B_RAUTE:
                case eUkwRenbelixButtons.B_ENT:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    break;
                // CLR restores the level saved in Activate before leaving, which undoes every
                // change made while editing.
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.DisplayProxy.Brightness = myBackupWert;
                    Host.ShowScreen(ref Host.SetupMenu);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
        #endregion
    }
}
