// Seiten, die der FunkContext anlegt oder anzeigt, die aber im ersten Stand fehlten.

namespace M505.seiten.received
{
    /// <summary>Empfangene Rufe: Auswahl Notrufe / andere</summary>
    class RenbelixSeiteReceivedAuswahl : MenuPage
    {
        public RenbelixSeiteReceivedAuswahl(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Received Calls";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
            this.Items.Add(new MenuItem("Distress", 1));
            this.Items.Add(new MenuItem("Other", 2));
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool result = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    result = true;
                    this.Context.PlaySound(StatusCode.Beep);
                    this.Context.ShowPage(this.Context.MainMenu);
                    break;
                case eM505Ereignis.Menu:
                    return this.TasteMenu();
                case eM505Ereignis.Enter:
                    result = true;
                    this.Context.PlaySound(StatusCode.Beep);
                    FunkCommon.RufSpeicher.RufSpeicher speicher = this.GetAktuelleAuswahl() == 1 ? this.Context.Setup.RufSpeicherDistress : this.Context.Setup.RufSpeicherAlle;
                    if (speicher.Anzahl == 0)
                    {
                        this.Context.ShowPage(this.Context.ReceivedNoMessage);
                    }
                    else
                    {
                        this.Context.ShowPage(this.GetAktuelleAuswahl() == 1 ? (DisplayPage)this.Context.ReceivedDistress : this.Context.ReceivedOther);
                    }
                    break;
            }
            return result;
        }
    }

    /// <summary>Liste der empfangenen Notrufe</summary>
    class RenbelixSeiteReceivedDistress : RenbelixSeiteReceivedAndere
    {
        public RenbelixSeiteReceivedDistress(FunkContext funk)
            : base(funk)
        {
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            this.rufliste = this.Context.Setup.RufSpeicherDistress.GetListe();
            this.erstelleMenu();
        }
    }

    /// <summary>Keine Nachricht gespeichert</summary>
    class RenbelixSeiteReceivedNoMessage : ButtonPage
    {
        public RenbelixSeiteReceivedNoMessage(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[3] = "     No Message";
            this.Lines[7] = "      <CLRäExit>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                case eM505Ereignis.Enter:
                    this.Context.PlaySound(StatusCode.Beep);
                    this.Context.ShowPage(this.Context.ReceivedSelection);
                    return true;
                case eM505Ereignis.Menu:
                    return this.TasteMenu();
            }
            return false;
        }
    }
}

namespace M505.seiten.menuAtis
{
    /// <summary>ATIS-Menü</summary>
    class AtisSeiteHauptmenu : MenuPage
    {
        public AtisSeiteHauptmenu(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            this.Lines[0] = "       --ATIS Menu--";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
            this.Items.Add(new MenuItem("ATIS Check", 1));
            this.Items.Add(new MenuItem("ATIS Setup", 2));
            this.Items.Add(new MenuItem("Exit", 3));
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool result = base.ButtonEingabe(ereignis);
            if (ereignis == eM505Ereignis.Enter)
            {
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.GetAktuelleAuswahl() == 1 ? this.Context.AtisCheck : this.GetAktuelleAuswahl() == 2 ? (DisplayPage)this.Context.AtisSetup : this.Context.Home);
                result = true;
            }
            else if (ereignis == eM505Ereignis.Clr || ereignis == eM505Ereignis.Menu)
            {
                result = this.TasteMenu();
            }
            return result;
        }
    }

    /// <summary>Zeigt die eigene ATIS-Nummer</summary>
    class AtisSeiteAtisCheck : ButtonPage
    {
        public AtisSeiteAtisCheck(FunkContext funk)
            : base(funk)
        {
            this.Lines[0] = "       --ATIS Menu--";
            this.Lines[1] = "ATIS Check";
            this.Lines[7] = "      <CLRäExit>";
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            this.Lines[2] = " " + this.Context.ActiveAtis;
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            if (ereignis == eM505Ereignis.Clr || ereignis == eM505Ereignis.Enter)
            {
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.Context.AtisMainMenu);
                return true;
            }
            return false;
        }
    }

    /// <summary>ATIS-Einrichtung: beim M505 ist ATIS für Binnenfunk nicht freigegeben</summary>
    class AtisSeiteSetup : ButtonPage
    {
        public AtisSeiteSetup(FunkContext funk)
            : base(funk)
        {
        }

        public override void Aktivieren()
        {
            this.Context.ShowPage(this.Context.NotAllowedByLicense);
        }
    }
}

namespace M505.seiten.menuInt
{
    /// <summary>Hauptmenü im internationalen Betrieb</summary>
    class IntSeiteHauptmenu : RenbelixSeiteHauptmenu
    {
        public IntSeiteHauptmenu(FunkContext funk)
            : base(funk)
        {
        }
    }

    /// <summary>Zeitabweichung im internationalen Betrieb</summary>
    class IntSeiteOffsetTime : RenbelixSeiteSetupOffsetTime
    {
        public IntSeiteOffsetTime(FunkContext funk)
            : base(funk)
        {
        }
    }

    /// <summary>Einrichtung im internationalen Betrieb</summary>
    class IntSeiteSetup : RenbelixSeiteSetup
    {
        public IntSeiteSetup(FunkContext funk)
            : base(funk)
        {
        }
    }
}
