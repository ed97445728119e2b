using System;
using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;

namespace M505.seiten.received
{
    class RenbelixSeiteReceivedAndere : MenuPage
    {
        protected List<RufSpeicherEintrag> rufliste = new List<RufSpeicherEintrag>();

        public RenbelixSeiteReceivedAndere(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[1] = "Select Message";
            this.Lines[7] = " <CLRäExit / ENTäOK>";
        }

        public override bool ButtonEingabe(eM505Ereignis ereignis)
        {
            bool result = base.ButtonEingabe(ereignis);
            switch (ereignis)
            {
                case eM505Ereignis.Clr:
                    result = true;
                    this.Context.PlaySound(StatusCode.Alle);
                    this.Context.ShowPage(this.Context.ReceivedSelection);
                    break;
                case eM505Ereignis.Menu:
                    result = true;
                    this.Context.PlaySound(StatusCode.Alle);
                    this.Context.ShowPage(this.Context.Home);
                    break;
                case eM505Ereignis.Enter:
                    result = true;
                    this.Context.PlaySound(StatusCode.Alle);

                    int liste = this.GetAktuelleAuswahl();
                    if (liste < 0)
                    {
                        break;
                    }
                    RufSpeicherEintrag aktEintrag = rufliste[liste];
                    this.Context.LastCall = aktEintrag.Ruf;
                    this.rufliste[liste].IsGelesen = true;
                    this.Context.ShowPage(this.Context.ReceivedCallDisplay);
                    break;
            }
            return result;
        }

        public override void Aktivieren()
        {
            base.Aktivieren();

            // Seitenzeiger zurücksetzen
            this.MinItems = 0;
            this.MaxItems = 0;

            // die Liste holen
            this.rufliste = this.Context.Setup.RufSpeicherAlle.GetListe();

            this.erstelleMenu();
        }

        protected virtual void erstelleMenu()
        {
            this.Items.Clear();
            if (this.rufliste != null && this.rufliste.Count > 0)
            {
                // Liste erstellen
                for (int listePos = this.rufliste.Count - 1; listePos >= 0; listePos--)
                {
                    RufSpeicherEintrag rufInfo = this.rufliste[listePos];
                    if ((rufInfo != null) && (rufInfo.Ruf != null))
                    {
                        string eintrag = string.Empty;

                        switch (rufInfo.Ruf.Typ)
                        {
                            case eRenbelixCallTyp.AllShipsCall:
                                eintrag = "All Ships Call";
                                break;
                            case eRenbelixCallTyp.DistressACKN:
                                eintrag = "Distress ACK";
                                break;
                            case eRenbelixCallTyp.DistressRelay:
                                eintrag = "Distress Relay";
                                break;
                            case eRenbelixCallTyp.GeographicCall:
                                eintrag = "Geographic Call";
                                break;
                            case eRenbelixCallTyp.GroupCall:
                                eintrag = "Group Call";
                                break;
                            case eRenbelixCallTyp.Individual:
                                eintrag = "Individual Call";
                                break;
                            case eRenbelixCallTyp.IndividualACKN:
                                eintrag = "Individual ACK";
                                break;
                            case eRenbelixCallTyp.PollingRequest:
                                eintrag = "Polling Request";
                                break;
                            case eRenbelixCallTyp.PollingRequestAckn:
                                eintrag = "Polling Reply";
                                break;
                            case eRenbelixCallTyp.PositionReport:
                                eintrag = "Position Report";
                                break;
                            case eRenbelixCallTyp.PositionReportAckn:
                                eintrag = "Position Reply";
                                break;
                            case eRenbelixCallTyp.PositionRequest:
                                eintrag = "Position Request";
                                break;
                            case eRenbelixCallTyp.PositionRequestAckn:
                                eintrag = "Position Reply";
                                break;
                            default:
                                eintrag = rufInfo.Ruf.Typ.ToString();
                                break;
                        }

                        string neu = (rufInfo.IsGelesen) ? string.Empty : " ".PadRight(eintrag.Length + 1, 'X');
                        this.Items.Add(new MenuPage.MenuItem(eintrag, listePos, neu));
                    }
                }

            }
        }

        private void RefreshBlinkZeilen()
        {
            // alle 8 Zeilen löschen
            for (int u = 0; u < 8; u++)
            {
                this.Hints[u] = string.Empty;
            }

            int pos = this.MaxItems;

            // Alle freien Zeilen mit Speicher füllen
            for (int eintr = this.FirstIndex;
                (eintr < this.FirstIndex + this.LastIndex) && (pos < this.Items.Count);
                pos++, eintr++)
            {

                this.Hints[eintr] = this.Items[pos].Text;
            }
        }

        /// <summary>
        /// Zeichnet die Seite.
        /// </summary>
        public override void Draw()
        {
            this.RefreshBlinkZeilen();
            this.Context.Show(this.Lines, this.Hints);
        }
    }
}
