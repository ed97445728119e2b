using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;
using System.Windows.Forms;

namespace M505.seiten.received
{
    /// <summary>
    /// Zeigt den aktuell geöffneten Ruf ohne Auswahlmöglichkeiten an.
    /// </summary>
    class RenbelixSeiteReceivedRufAnzeige : MenuPage2
    {
        public RenbelixSeiteReceivedRufAnzeige(FunkContext funk)
            : base(funk, 2, 4, 0, 0)
        {
            this.Lines[0] = "     --RENBELIX Menu--";
            this.Lines[7] = "<CLRäExit/CLR 1säDel>";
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
                case eM505Ereignis.Enter:
                    result = true;
                    this.Context.PlaySound(StatusCode.Ansehen);
                    break;
                case eM505Ereignis.Menu:
                    result = true;
                    this.Context.PlaySound(StatusCode.Alle);
                    this.Context.ShowPage(this.Context.Home);
                    break;
                case eM505Ereignis.Clr_1s:
                    result = true;
                    this.Context.PlaySound(StatusCode.Loeschen);

                    //make sure to remove the call from both lists
                    //distress list
                    RenbelixCall ruf = this.Context.LastCall;
                    for (int i=0; i < this.Context.Setup.RufSpeicherDistress.Anzahl; i++)
                    {
                        if ( this.Context.Setup.RufSpeicherDistress.GetEintrag(i).Ruf == ruf)
                        {
                            this.Context.Setup.RufSpeicherDistress.RemoveEintrag(i);
                            break;
                        }
                    }
                    //all calls list
                    for (int i = 0; i < this.Context.Setup.RufSpeicherAlle.Anzahl; i++)
                    {
                        if (this.Context.Setup.RufSpeicherAlle.GetEintrag(i).Ruf == ruf)
                        {
                            this.Context.Setup.RufSpeicherAlle.RemoveEintrag(i);
                            break;
                        }
                    }

                    this.Context.ShowPage(this.Context.ReceivedSelection);
                    break;
            }
            return result;
        }


        private string GetRuftyp(RenbelixCall ruf)
        {
            string ruftyp = string.Empty;
            switch (ruf.Typ)
            {
                case eRenbelixCallTyp.AllShipsCall:
                    ruftyp = "All Ships Call";
                    break;
                case eRenbelixCallTyp.Distress:
                    ruftyp = "Distress";
                    break;
                case eRenbelixCallTyp.DistressACKN:
                    ruftyp = "Distress ACK";
                    break;
                case eRenbelixCallTyp.DistressRelay:
                    ruftyp = "Distress Relay";
                    break;
                case eRenbelixCallTyp.GeographicCall:
                    ruftyp = "Geographic Call";
                    break;
                case eRenbelixCallTyp.GroupCall:
                    ruftyp = "Group Call";
                    break;
                case eRenbelixCallTyp.Individual:
                    ruftyp = "Individual Call";
                    break;
                case eRenbelixCallTyp.IndividualACKN:
                    ruftyp = "Individual ACK";
                    break;
                case eRenbelixCallTyp.PollingRequest:
                    ruftyp = "Polling Request";
                    break;
                case eRenbelixCallTyp.PollingRequestAckn:
                    ruftyp = "Polling Reply";
                    break;
                case eRenbelixCallTyp.PositionReport:
                    ruftyp = "Position Report";
                    break;
                case eRenbelixCallTyp.PositionReportAckn:
                    ruftyp = "Position Reply";
                    break;
                case eRenbelixCallTyp.PositionRequest:
                    ruftyp = "Position Request";
                    break;
                case eRenbelixCallTyp.PositionRequestAckn:
                    ruftyp = "Position Reply";
                    break;
            }
            return ruftyp;
        }

        private string GetAbsender(RenbelixCall ruf)
        {
            return ">" + this.Context.Setup.GetNameFromMmsi(ruf.MmsiSender);
        }

        private string[] GetDistressNr(RenbelixCall ruf)
        {
            List<string> infos = new List<string>();
            infos.Add("Distress ID");

            string nr;
            CallDistress ri = ruf as CallDistress;
            if (ri != null)
            {
                nr = " " + this.Context.Setup.GetNameFromMmsi(ri.MmsiDistress);
            }
            else
            {
                nr = " Unknown";
            }
            infos.Add(nr);

            return infos.ToArray();
        }

        private string GetPrioritaet(RenbelixCall ruf)
        {
            return ruf.Priority.ToString();
        }

        private string[] GetKanal(RenbelixCall ruf)
        {
            return new string[] { "F3E simplex", "CH" + ruf.Channel.ToString().PadLeft(2, '0') };
        }

        private string GetNature(RenbelixCall ruf)
        {
            string nature = string.Empty;
            CallDistress ri = ruf as CallDistress;
            if (ri != null)
            {
                switch (ri.Nature)
                {
                    case eDistressNature.Abandoning:
                        nature = "Abonding";
                        break;
                    case eDistressNature.Capsizing:
                        nature = "Capsizing";
                        break;
                    case eDistressNature.Collision:
                        nature = "Collision";
                        break;
                    case eDistressNature.DisableAdrift:
                        nature = "Adrift";
                        break;
                    case eDistressNature.Epirb:
                        nature = "Epirb";
                        break;
                    case eDistressNature.Fire:
                        nature = "Explosion";
                        break;
                    case eDistressNature.Flooding:
                        nature = "Flooding";
                        break;
                    case eDistressNature.Grounding:
                        nature = "Grounding";
                        break;
                    case eDistressNature.Mob:
                        nature = "MOB";
                        break;
                    case eDistressNature.Piracy:
                        nature = "Piracy";
                        break;
                    case eDistressNature.Sinking:
                        nature = "Sinking";
                        break;
                    case eDistressNature.Undesignated:
                        nature = "Undesignated";
                        break;
                }
            }
            return nature;
        }

        private string[] GetPosition(RenbelixCall ruf)
        {
            List<string> eintraege = new List<string>();
            RenbelixCallPosition ri = ruf as RenbelixCallPosition;
            if (ri != null)
            {
                if (ri.Position.IsEmpty)
                {
                    eintraege.Add("No Position Data");
                }
                else
                {
                    eintraege.Add("LAT: " + ri.Position.BreiteAsString(3, false));
                    eintraege.Add("LON:" + ri.Position.LaengeAsString(3, false));
                }
                if (ri.Position.IsZeitEmpty)
                {
                    eintraege.Add("No Time Data");
                }
                else
                {
                    eintraege.Add("UTC:" +
                       ri.Position.Zeit.Hour.ToString().PadLeft(2) +
                       ":" +
                       ri.Position.Zeit.Minute.ToString().PadLeft(2, '0'));
                }
            }
            return eintraege.ToArray();
        }

        private string[] GetErweitertePosition(RenbelixCall ruf)
        {
            string[] eintraege;
            eintraege = this.GetPosition(ruf);
            return eintraege;
        }

        private string[] GetComply(RenbelixCall ruf)
        {
            string[] texte = new string[0];
            CallIndividualAckn ri = ruf as CallIndividualAckn;
            if (ri != null)
            {
                if (ri.Ackn == eIndAckn.Able)
                {
                    texte = new string[] { "Able to Comply" };
                }
                else
                {
                    texte = new string[] { "Unable to Comply", "No Reason Given" };
                }
            }
            return texte;
        }

        public override void Aktivieren()
        {
            base.Aktivieren();
            string ruftyp;
            List<string> text = new List<string>();
            RenbelixCall ruf = this.Context.LastCall;

            ruftyp = this.GetRuftyp(ruf);
            text.Add(this.GetAbsender(ruf));

            switch (ruf.Typ)
            {
                case eRenbelixCallTyp.AllShipsCall:
                    text.Add(this.GetPrioritaet(ruf));
                    text.AddRange(this.GetKanal(ruf));
                    break;
                case eRenbelixCallTyp.Distress:
                    text.Add(this.GetNature(ruf));
                    text.AddRange(this.GetPosition(ruf));
                    break;
                case eRenbelixCallTyp.DistressACKN:
                    text.AddRange(this.GetDistressNr(ruf));
                    text.Add(this.GetNature(ruf));
                    text.AddRange(this.GetPosition(ruf));
                    break;
                case eRenbelixCallTyp.DistressRelay:
                    text.AddRange(this.GetDistressNr(ruf));
                    text.Add(this.GetNature(ruf));
                    text.AddRange(this.GetPosition(ruf));
                    break;
                case eRenbelixCallTyp.GeographicCall:
                    text.Add(this.GetPrioritaet(ruf));
                    text.AddRange(this.GetKanal(ruf));
                    break;
                case eRenbelixCallTyp.GroupCall:
                    text.Add(this.GetPrioritaet(ruf));
                    text.AddRange(this.GetKanal(ruf));
                    break;
                case eRenbelixCallTyp.Individual:
                    text.Add(this.GetPrioritaet(ruf));
                    text.AddRange(this.GetKanal(ruf));
                    break;
                case eRenbelixCallTyp.IndividualACKN:
                    text.Add(this.GetPrioritaet(ruf));
                    if (ruf is CallIndividualAckn && (ruf as CallIndividualAckn).Ackn == eIndAckn.Able)
                    {
                        text.AddRange(this.GetKanal(ruf));
                    }
                    text.AddRange(this.GetComply(ruf));
                    break;
                case eRenbelixCallTyp.PositionRequestAckn:
                case eRenbelixCallTyp.PositionReport:
                case eRenbelixCallTyp.PositionReportAckn:
                    text.AddRange(this.GetErweitertePosition(ruf));
                    break;
                case eRenbelixCallTyp.PollingRequest:
                    // kann von einem Gerät ausgelöst werden
                    break;
                case eRenbelixCallTyp.PollingRequestAckn:
                    // kann von einem Gerät ausgelöst werden
                    break;

            }
            this.Lines[1] = ruftyp;

            this.Items.Clear();
            // Eintrage hinzufügen
            for (int u = 0; u < text.Count; u++)
            {
                this.Items.Add(new MenuPage.MenuItem(text[u], u));
            }
        }
    }
}
