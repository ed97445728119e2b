/*
 * Implements the Set Mode menu and the six pages it opens for beep, scan type, scan timer,
 * dual/tri watch, display contrast and foghorn frequency. Each MenuItem carries a number, and the
 * code treats the selection as that number. In Aktivieren every sub page preselects the item
 * matching the stored setting. On Enter it writes the chosen number, or the enum it maps to, back
 * and returns to SetMode. Every ButtonEingabe calls the base first, so the base handles each event
 * before these pages react. Contrast is kept in Context.ModeIndex; the other settings live in
 * Context.Setup.
 */
namespace M505.seiten
{
    /// <summary>
    /// Entry menu of the mode settings; item numbers 1 to 7 are the keys of the switch in
    /// ButtonEingabe.
    /// </summary>
    class RenbelixSeiteSetMode : MenuPage
    {
        public RenbelixSeiteSetMode(FunkContext funk)
            : base(funk, 1, 7, 0, 0)
        {

            this.Lines[0] = "     --Set Mode--";
            Items.Add(new MenuItem("Scan Type", 1));
            Items.Add(new MenuItem("Scan Timer", 2));
            Items.Add(new MenuItem("Dual/Tri", 3));
            Items.Add(new MenuItem("Beep", 4));
            Items.Add(new MenuItem("Contrast", 5));
            Items.Add(new MenuItem("Foghorn Frequency", 6));
            Items.Add(new MenuItem("Exit", 7));
            this.Lines[7] = "       <ENTäOK>";
        }
        
        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base result is kept, so events other than Enter and Clr report whatever the base
            // returned.
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);

            if (ereignis == eM505Ereignis.Enter)
            {
                Context.PlaySound(StatusCode.Beep);
                alleVerarbeitet = true;
                // The number of the highlighted item picks the page. For example, "Foghorn
                // Frequency" carries 6 and opens SetModeFoghorn, while Exit (7) goes home; any
                // other number only beeps.
                switch (GetAktuelleAuswahl())
                {
                    case 1: Context.ShowPage(Context.SetModeScanType); break;
                    case 2: Context.ShowPage(Context.SetModeScanTimer); break;
                    case 3: Context.ShowPage(Context.SetModeDualTri); break;
                    case 4: Context.ShowPage(Context.SetModeBeep); break;
                    case 5: Context.ShowPage(Context.SetModeLcdContrast); break;                    
                    case 6: Context.ShowPage(Context.SetModeFoghorn); break;
                    case 7: Context.ShowPage(Context.Home); break;
                    default: break;
                }
            }
            else if (ereignis == eM505Ereignis.Clr)
            {
                // Clr leaves straight to the home page, the same target as Exit.
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.Home);
                alleVerarbeitet = true;
            }
            return alleVerarbeitet;
        }
    }


    /// <summary>
    /// Switches the key beep; ON is item 1 and OFF is item 2.
    /// </summary>
    class RenbelixSeiteSetModeBeep : MenuPage
    {
        public RenbelixSeiteSetModeBeep(FunkContext funk)
            : base(funk, 2, 5, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "Beep";
            Items.Add(new MenuItem("ON", 1));
            Items.Add(new MenuItem("OFF", 2));
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // The cursor starts on the stored state: ON when IsBeep is set, OFF otherwise.
            if (Context.Setup.IsBeep)
            {
                SetAktuelleAuswahl(1);
            }
            else
            {
                SetAktuelleAuswahl(2);
            }

        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base result is dropped and true is returned for every event, so this page
            // reports each key as handled; only Enter saves and leaves.
            base.ButtonEingabe(ereignis);

            bool alleVerarbeitet = true;
            if (ereignis == eM505Ereignis.Enter)
            {
                Context.PlaySound(StatusCode.Beep);
                // Any selection other than 1 is stored as OFF.
                if (GetAktuelleAuswahl() == 1)
                {
                    Context.Setup.IsBeep = true;
                }
                else
                {
                    Context.Setup.IsBeep = false;
                }
                Context.ShowPage(Context.SetMode);
            }

            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// Chooses between tri-watch (item 1) and dual watch (item 2), stored as eDualTri in
    /// Setup.DualTri.
    /// </summary>
    class RenbelixSeiteSetModeDualTri : MenuPage
    {
        public RenbelixSeiteSetModeDualTri(FunkContext funk)
            : base(funk, 2, 6, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "ScanType";
            Items.Add(new MenuItem("Tri-watch", 1));
            Items.Add(new MenuItem("Dualwatch", 2));
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // Every stored value other than Triwatch preselects Dualwatch.
            if (Context.Setup.DualTri == M505.einstellungen.eDualTri.Triwatch)
            {
                SetAktuelleAuswahl(1);
            }
            else
            {
                SetAktuelleAuswahl(2);
            }
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // As on the beep page, true is returned for every event.
            base.ButtonEingabe(ereignis);

            bool alleVerarbeitet = true;
            if (ereignis == eM505Ereignis.Enter)
            {
                Context.PlaySound(StatusCode.Beep);
                if (GetAktuelleAuswahl() == 1)
                {
                    Context.Setup.DualTri = M505.einstellungen.eDualTri.Triwatch;
                }
                else
                {
                    Context.Setup.DualTri = M505.einstellungen.eDualTri.Dualwatch;
                }
                Context.ShowPage(Context.SetMode);
            }

            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// Each item carries its frequency as its number, from 850 down to 200 in steps of 50, so no
    /// mapping is needed.
    /// </summary>
    class RenbelixSeiteSetModeFoghorn : MenuPage
    {
        public RenbelixSeiteSetModeFoghorn(FunkContext funk)
            : base(funk, 2, 5, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "Foghorn Frequency";
            Items.Add(new MenuItem("850", 850));
            Items.Add(new MenuItem("800", 800));
            Items.Add(new MenuItem("750", 750));
            Items.Add(new MenuItem("700", 700));
            Items.Add(new MenuItem("650", 650));
            Items.Add(new MenuItem("600", 600));
            Items.Add(new MenuItem("550", 550));
            Items.Add(new MenuItem("500", 500));
            Items.Add(new MenuItem("450", 450));
            Items.Add(new MenuItem("400", 400));
            Items.Add(new MenuItem("350", 350));
            Items.Add(new MenuItem("300", 300));
            Items.Add(new MenuItem("250", 250));
            Items.Add(new MenuItem("200", 200));
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // The stored frequency selects its item directly; for example, Setup.Foghorn 650
            // highlights "650".
            this.SetAktuelleAuswahl(Context.Setup.Foghorn);
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            base.ButtonEingabe(ereignis);

            bool alleVerarbeitet = true;
            if (ereignis == eM505Ereignis.Enter)
            {
                // The chosen number is stored unchanged; picking "450" writes 450.
                Context.Setup.Foghorn = GetAktuelleAuswahl();
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetMode);
            }

            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// Contrast levels 8 down to 1, each item carrying its own level as its number.
    /// </summary>
    class RenbelixSeiteSetModeLCDContrast : MenuPage
    {
        public RenbelixSeiteSetModeLCDContrast(FunkContext funk)
            : base(funk, 2, 5, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "Contrast";
            Items.Add(new MenuItem("8", 8));
            Items.Add(new MenuItem("7", 7));
            Items.Add(new MenuItem("6", 6));
            Items.Add(new MenuItem("5", 5));
            Items.Add(new MenuItem("4", 4));
            Items.Add(new MenuItem("3", 3));            
            Items.Add(new MenuItem("2", 2));
            Items.Add(new MenuItem("1", 1));            
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // The level is read from Context.ModeIndex rather than from Setup.
            this.SetAktuelleAuswahl(Context.ModeIndex);
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            // The base call still runs, but its result is overwritten and true is returned for
            // every event.
            bool alleVerarbeitet = base.ButtonEingabe(ereignis);

            alleVerarbeitet = true;
            // Up and Down store the new selection in ModeIndex at once, so the level follows the
            // cursor without Enter. Enter stores it again and returns to SetMode without a beep.
            // Clr gets no handling of its own here.
            if (ereignis == eM505Ereignis.Up || ereignis == eM505Ereignis.Down)
            {
                Context.ModeIndex = GetAktuelleAuswahl();
            }
            else if (ereignis == eM505Ereignis.Enter)
            {
                Context.ModeIndex = GetAktuelleAuswahl();
                Context.ShowPage(Context.SetMode);
            }
            return alleVerarbeitet;
        }
    }


    /// <summary>
    /// Turns the scan timer on (item 1) or off (item 2) in Setup.IsScanTimer.
    /// </summary>
    class RenbelixSeiteSetModeScanTimer : MenuPage
    {
        public RenbelixSeiteSetModeScanTimer(FunkContext funk)
            : base(funk, 2, 5, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "Scan Timer";
            Items.Add(new MenuItem("ON", 1));
            Items.Add(new MenuItem("OFF", 2));
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            if (Context.Setup.IsScanTimer)
            {
                SetAktuelleAuswahl(1);
            }
            else
            {
                SetAktuelleAuswahl(2);
            }
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            base.ButtonEingabe(ereignis);

            bool alleVerarbeitet = true;
            if (ereignis == eM505Ereignis.Enter)
            {
                // On this page the value is stored before the beep plays, and any number other
                // than 1 means off.
                if (GetAktuelleAuswahl() == 1)
                {
                    Context.Setup.IsScanTimer = true;
                }
                else
                {
                    Context.Setup.IsScanTimer = false;
                }
                Context.PlaySound(StatusCode.Beep);
                Context.ShowPage(Context.SetMode);
            }

            return alleVerarbeitet;
        }
    }

    /// <summary>
    /// Selects Priority (item 1) or Normal (item 2) scanning, stored in Setup.ScanType.
    /// </summary>
    class RenbelixSeiteSetModeScanType : MenuPage
    {
        public RenbelixSeiteSetModeScanType(FunkContext funk)
            : base(funk, 2, 5, 0, 0)
        {
            this.Lines[0] = "     --Set Mode--";
            this.Lines[1] = "ScanType";
            Items.Add(new MenuItem("Priority", 1));
            Items.Add(new MenuItem("Normal", 2));
            this.Lines[7] = "       <ENTäOK>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            // Any stored type other than Priority preselects Normal.
            if (Context.Setup.ScanType == M505.einstellungen.eScanType.Priority)
            {
                SetAktuelleAuswahl(1);
            }
            else
            {
                SetAktuelleAuswahl(2);
            }
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            base.ButtonEingabe(ereignis);

            bool alleVerarbeitet = true;
            if (ereignis == eM505Ereignis.Enter)
            {
                Context.PlaySound(StatusCode.Beep);
                if (GetAktuelleAuswahl() == 1)
                {
                    Context.Setup.ScanType = M505.einstellungen.eScanType.Priority;
                }
                else
                {
                    Context.Setup.ScanType = M505.einstellungen.eScanType.Normal;
                }
                Context.ShowPage(Context.SetMode);
            }

            return alleVerarbeitet;
        }
    }
}
