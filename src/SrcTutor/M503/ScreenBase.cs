using System;
using System.Collections.Generic;
using FunkCommon.Renbelix;

namespace M503
{
    /// <summary>
    /// Grundlage aller DS100-Menues: acht Textzeilen, die Tasten des DS100, Ausgabe ueber den DisplayProxy des Controllers.
    /// </summary>
    abstract class ScreenBase
    {
        public const int Zeilen = 8;

        protected RenbelixController Host;

        /// <summary>Zeilentexte der Anzeige</summary>
        public string[] Labels = new string[Zeilen];

        /// <summary>blinkende Zeilen</summary>
        public bool[] Flags = new bool[Zeilen];

        protected ScreenBase(ref RenbelixController funk)
        {
            Host = funk;
            for (int i = 0; i < Zeilen; i++)
            {
                Labels[i] = "";
            }
        }

        public virtual void Activate()
        {
        }

        public virtual void DeActivate()
        {
        }

        public abstract void ButtonEingabe(eUkwRenbelixButtons b);

        /// <summary>die Zeilen, wie die Anzeige sie zeigt</summary>
        public virtual string[] Zeilentexte()
        {
            return (string[])Labels.Clone();
        }

        public virtual void Draw()
        {
            Host.DisplayProxy.Schreibe(Zeilentexte(), Flags);
        }
    }

    /// <summary>
    /// Anzeigeseite: feste Zeilen, die Seite wertet die Tasten selbst aus.
    /// </summary>
    abstract class InfoPage : ScreenBase
    {
        protected InfoPage(ref RenbelixController funk) : base(ref funk)
        {
        }
    }

    /// <summary>
    /// Hinweis, wenn die Lizenz das Menue nicht freigibt.
    /// </summary>
    class DataHandler : InfoPage
    {
        public DataHandler(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = " <Select a subject>";
            Labels[2] = " Not available";
            Labels[3] = " with this licence";
            Labels[7] = "     <CLRäExit>";
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Clear:
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }

    /// <summary>
    /// Der fertig zusammengestellte Ruf (Host.RenbelixCall): ENT sendet ihn.
    /// </summary>
    class ChannelScreen : InfoPage
    {
        public ChannelScreen(ref RenbelixController funk) : base(ref funk)
        {
        }

        public override void Activate()
        {
            ClRenbelixCall ruf = Host.RenbelixCall;
            Labels[0] = " <Call ready>";
            Labels[1] = "";
            Labels[2] = " " + ruf.GetCallType;
            Labels[3] = ruf.MMSI_Empfaenger != 0 ? " To: " + Host.SetupContainer.RenbelixSetup.ResolveMmsi(ruf.MMSI_Empfaenger) : "";
            Labels[4] = " " + ruf.Priority.ToString();
            Labels[5] = ruf.CallType == Calltype_List.PosReq ? "" : " CH" + ruf.Channel.ToString().PadLeft(2, '0');
            Labels[6] = "";
            Labels[7] = " <CLRäExit / ENTäSend>";
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Enter:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.TimerController.SendCall();
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.MainMenu);
                    break;
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }

    /// <summary>
    /// Eingabe einer neunstelligen Adresse (MMSI) in Zeile 3.
    /// </summary>
    abstract class MmsiInput : MaskedInputScreen
    {
        protected MmsiInput(ref RenbelixController funk) : base(ref funk)
        {
            Labels[0] = " <Input address ID>";
            Labels[2] = " ID:(9digit)";
            Labels[3] = "     _________  ";
            fields[3].Template = "     999999999   ";
            masks[3] = "     _________  ";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override bool EingabeKorrekt(int zeile)
        {
            return IsNumberValid(zeile, 9);
        }

        public override void ButtonEingabeSecond(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.Clear:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.MainMenu);
                    break;
                case eUkwRenbelixButtons.B_CALL:
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    Host.ShowScreen(ref Host.StartPage);
                    break;
                default:
                    Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    break;
            }
        }
    }

    /// <summary>
    /// Auswahl der Prioritaet eines Rufs.
    /// </summary>
    abstract class PriorityInput : ListScreen
    {
        protected PriorityInput(ref RenbelixController funk) : base(ref funk, 4, 2)
        {
            Labels[0] = " <Select a priority>";
            Labels[7] = " <CLRäExit / ENTäOK>";
            AddItem("Routine", (int)Priority_List.Routine);
            AddItem("Safety", (int)Priority_List.Safety);
            AddItem("Urgency", (int)Priority_List.Urgency);
        }

        public override void Activate()
        {
            base.Activate();
            savedSelection = 0;
        }
    }

    abstract partial class ListScreen
    {
        private int oben;

        /// <param name="zeilen">sichtbare Listenzeilen</param>
        /// <param name="ersteZeile">Zeile des ersten Eintrags</param>
        /// <param name="nurAnzeige">Inhalt nur blaettern, keine Auswahlmarke</param>
        protected ListScreen(ref RenbelixController funk, int zeilen, int ersteZeile, bool nurAnzeige = false) : base(ref funk)
        {
            lastRow = zeilen;
            pageSize = ersteZeile;
            myFlag = nurAnzeige;
            items = new ListItem[0];
        }

        public abstract void ButtonEingabeSecond(eUkwRenbelixButtons b);

        public void AddItem(string text, int index)
        {
            int n = items.Length;
            Array.Resize(ref items, n + 1);
            items[n] = new ListItem { Text = text, Index = index };
            Auswahl(savedSelection);
        }

        public void ClearItems()
        {
            items = new ListItem[0];
            savedSelection = 0;
            oben = 0;
            pageStart = 0;
        }

        /// <summary>Zeilen + Schalter loeschen</summary>
        protected void ZeilenLoeschen()
        {
            for (int i = 0; i < lastRow && pageSize + i < Zeilen; i++)
            {
                Labels[pageSize + i] = "";
            }
        }

        /// <summary>Schalterbeschriftung setzen: die sichtbaren Eintraege in ihre Zeilen</summary>
        protected void SchalterbeschriftungSetzen()
        {
            Auswahl(savedSelection);
            for (int i = 0; i < lastRow && pageSize + i < Zeilen; i++)
            {
                int k = oben + i;
                string marke = myFlag || k != savedSelection ? " " : ">";
                Labels[pageSize + i] = k < items.Length ? marke + items[k].Text : "";
            }
        }

        private void Auswahl(int nr)
        {
            if (items.Length == 0)
            {
                savedSelection = 0;
                pageStart = 0;
                return;
            }
            savedSelection = Math.Max(0, Math.Min(nr, items.Length - 1));
            pageStart = items[savedSelection].Index;
            if (myFlag)
            {
                oben = Math.Max(0, Math.Min(savedSelection, items.Length - lastRow));
            }
            else if (savedSelection < oben)
            {
                oben = savedSelection;
            }
            else if (savedSelection >= oben + lastRow)
            {
                oben = savedSelection - lastRow + 1;
            }
        }

        public override void Draw()
        {
            SchalterbeschriftungSetzen();
            base.Draw();
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            switch (b)
            {
                case eUkwRenbelixButtons.KeyUpArrow:
                case eUkwRenbelixButtons.KeyDownArrow:
                    int neu = savedSelection + (b == eUkwRenbelixButtons.KeyDownArrow ? 1 : -1);
                    if (myFlag)
                    {
                        neu = Math.Max(0, Math.Min(oben + (b == eUkwRenbelixButtons.KeyDownArrow ? 1 : -1), items.Length - lastRow));
                    }
                    if (neu >= 0 && neu < items.Length)
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        Auswahl(neu);
                        Draw();
                    }
                    else
                    {
                        Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                    }
                    break;
                default:
                    Auswahl(savedSelection);
                    ButtonEingabeSecond(b);
                    break;
            }
        }
    }

    abstract partial class MaskedInputScreen
    {
        /// <summary>Eingabestellen aller Zeilen: Zeile, Spalte</summary>
        private readonly List<int[]> stellen = new List<int[]>();
        private int stelle;

        protected MaskedInputScreen(ref RenbelixController funk) : base(ref funk)
        {
            lineBuffer = new string[Zeilen];
            editable = new bool[Zeilen];
            masks = new string[Zeilen];
            fields = new InputField[Zeilen];
            for (int i = 0; i < Zeilen; i++)
            {
                fields[i] = new InputField();
            }
            cursor = new FieldCursor();
        }

        /// <summary>nach jeder Ziffer, die in ein Feld geschrieben wurde</summary>
        public virtual void NachButtonEingabe()
        {
        }

        private static bool IstStelle(char t)
        {
            return "90AL-NE".IndexOf(t) >= 0;
        }

        private static bool IstZiffernStelle(char t)
        {
            return t == '9' || t == '0' || t == 'A' || t == 'L';
        }

        private string Wert(int zeile)
        {
            string t = fields[zeile].Template ?? "";
            return (fields[zeile].Value ?? "").PadRight(t.Length);
        }

        /// <summary>Variablen loeschen: alle Felder leer, Cursor auf die erste Eingabestelle</summary>
        protected void VariablenLoeschen()
        {
            for (int i = 0; i < Zeilen; i++)
            {
                fields[i].Value = "";
            }
            stelle = 0;
        }

        public override void Activate()
        {
            base.Activate();
            VariablenLoeschen();
            stellen.Clear();
            for (int z = 0; z < Zeilen; z++)
            {
                string t = fields[z].Template;
                editable[z] = t != null;
                for (int s = 0; t != null && s < t.Length; s++)
                {
                    if (IstStelle(t[s]))
                    {
                        stellen.Add(new[] { z, s });
                    }
                }
            }
        }

        /// <summary>die eingegebenen Zeichen der Zeile</summary>
        public string GetFieldText(int zeile)
        {
            string t = fields[zeile].Template ?? "";
            string w = Wert(zeile);
            var text = new System.Text.StringBuilder();
            for (int s = 0; s < t.Length; s++)
            {
                if (IstStelle(t[s]))
                {
                    text.Append(w[s]);
                }
            }
            return text.ToString().Trim();
        }

        /// <summary>alle Ziffernstellen der Zeile belegt, genau <paramref name="anzahl"/> Ziffern</summary>
        public bool IsNumberValid(int zeile, int anzahl)
        {
            string t = fields[zeile].Template ?? "";
            string w = Wert(zeile);
            int ziffern = 0;
            for (int s = 0; s < t.Length; s++)
            {
                if (t[s] == '9' || t[s] == '0')
                {
                    if (!char.IsDigit(w[s]))
                    {
                        return false;
                    }
                    ziffern++;
                }
            }
            return ziffern == anzahl;
        }

        /// <summary>ein Sprechfunkkanal des UKW-Seefunks (nicht Kanal 70)</summary>
        public bool IsChannelValid(int zeile)
        {
            int kanal;
            if (!int.TryParse(GetFieldText(zeile), out kanal))
            {
                return false;
            }
            return kanal != 70 && ((kanal >= 1 && kanal <= 28) || (kanal >= 60 && kanal <= 88));
        }

        private void Setze(int zeile, int spalte, char c)
        {
            char[] w = Wert(zeile).ToCharArray();
            w[spalte] = c;
            fields[zeile].Value = new string(w);
        }

        private void CursorNach(int nr)
        {
            stelle = Math.Max(0, Math.Min(nr, stellen.Count - 1));
        }

        public override string[] Zeilentexte()
        {
            string[] zeilen = base.Zeilentexte();
            for (int z = 0; z < Zeilen; z++)
            {
                string t = fields[z].Template;
                if (t == null)
                {
                    continue;
                }
                string w = Wert(z);
                string m = masks[z] ?? "";
                char[] zeile = (zeilen[z] ?? "").PadRight(Math.Max(t.Length, m.Length)).ToCharArray();
                for (int s = 0; s < t.Length; s++)
                {
                    if (!IstStelle(t[s]))
                    {
                        continue;
                    }
                    if (w[s] != ' ')
                    {
                        zeile[s] = w[s];
                    }
                    else if (t[s] == '-')
                    {
                        zeile[s] = '+';
                    }
                    else if (s < m.Length && m[s] != ' ')
                    {
                        zeile[s] = m[s];
                    }
                }
                zeilen[z] = new string(zeile);
            }
            return zeilen;
        }

        public override void Draw()
        {
            if (stellen.Count > 0)
            {
                cursor.Row = (short)stellen[stelle][0];
                cursor.Column = (short)stellen[stelle][1];
                Host.DisplayProxy.CursorY = cursor.Row;
                Host.DisplayProxy.CursorX = cursor.Column;
                Host.DisplayProxy.CursorON = true;
            }
            base.Draw();
        }

        public override void ButtonEingabe(eUkwRenbelixButtons b)
        {
            int ziffer = b >= eUkwRenbelixButtons.Digit0 && b <= eUkwRenbelixButtons.Digit9 ? b - eUkwRenbelixButtons.Digit0 : -1;
            if (ziffer >= 0 && stellen.Count > 0)
            {
                int nr = stelle;
                while (nr < stellen.Count - 1 && !IstZiffernStelle(fields[stellen[nr][0]].Template[stellen[nr][1]]))
                {
                    nr++;
                }
                int zeile = stellen[nr][0], spalte = stellen[nr][1];
                char t = fields[zeile].Template[spalte];
                if (IstZiffernStelle(t))
                {
                    Setze(zeile, spalte, (char)('0' + ziffer));
                    CursorNach(t == 'L' ? nr : nr + 1);
                    NachButtonEingabe();
                    if (t == 'L')
                    {
                        ButtonEingabeSecond(b);
                    }
                    Draw();
                    return;
                }
            }
            switch (b)
            {
                case eUkwRenbelixButtons.KeyA:
                    if (stellen.Count > 0)
                    {
                        int zeile = stellen[stelle][0], spalte = stellen[stelle][1];
                        char t = fields[zeile].Template[spalte];
                        char w = Wert(zeile)[spalte];
                        switch (t)
                        {
                            case 'A':
                                Setze(zeile, spalte, w >= 'A' && w < 'Z' ? (char)(w + 1) : w == 'Z' ? ' ' : 'A');
                                break;
                            case '-':
                                Setze(zeile, spalte, w == '-' ? ' ' : '-');
                                break;
                            case 'N':
                                Setze(zeile, spalte, w == 'N' ? 'S' : 'N');
                                break;
                            case 'E':
                                Setze(zeile, spalte, w == 'E' ? 'W' : 'E');
                                break;
                            default:
                                Host.SoundFunction.Play(eM503Sound.BeepFalsch);
                                return;
                        }
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        Draw();
                        return;
                    }
                    break;
                case eUkwRenbelixButtons.B_LINKS:
                case eUkwRenbelixButtons.KeyBackspace:
                    if (stellen.Count > 0)
                    {
                        CursorNach(stelle - 1);
                        if (b == eUkwRenbelixButtons.KeyBackspace)
                        {
                            Setze(stellen[stelle][0], stellen[stelle][1], ' ');
                        }
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        Draw();
                        return;
                    }
                    break;
                case eUkwRenbelixButtons.B_RECHTS:
                    if (stellen.Count > 0)
                    {
                        CursorNach(stelle + 1);
                        Host.SoundFunction.Play(eM503Sound.BeepOk);
                        Draw();
                        return;
                    }
                    break;
                case eUkwRenbelixButtons.Enter:
                    for (int z = 0; z < Zeilen; z++)
                    {
                        if (editable[z] && !EingabeKorrekt(z))
                        {
                            CursorNach(stellen.FindIndex(s => s[0] == z));
                            ButtonEingabeSecond(b);
                            Draw();
                            return;
                        }
                    }
                    Host.SoundFunction.Play(eM503Sound.BeepOk);
                    NachEingabe();
                    return;
            }
            ButtonEingabeSecond(b);
        }
    }

    abstract partial class PositionScreen
    {
        protected PositionScreen(ref RenbelixController funk) : base(ref funk)
        {
            myPosition = new ClPosition();
            Labels[0] = " <Input position>";
            Labels[2] = " Lat:";
            Labels[3] = "     __°__'_";
            fields[3].Template = "     99 99 N";
            masks[3] = "     __ __ _";
            Labels[4] = " Lon:";
            Labels[5] = "    ___°__'_";
            fields[5].Template = "    999 99 E";
            masks[5] = "    ___ __ _";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();
            ClPosition pos = Host.SetupContainer.RenbelixSetup.Position;
            if (!pos.NullData)
            {
                fields[3].Value = "     " + pos.Breite.Grad.ToString().PadLeft(2, '0') + " " + pos.Breite.Min.ToString().PadLeft(2, '0') + " " + pos.Breite.GetRichtungAsString();
                fields[5].Value = "    " + pos.Laenge.Grad.ToString().PadLeft(3, '0') + " " + pos.Laenge.Min.ToString().PadLeft(2, '0') + " " + pos.Laenge.GetRichtungAsString();
            }
        }

        /// <summary>Breite (Zeile 3) bis 90°, Laenge (Zeile 5) bis 180°, Minuten unter 60; beide Zeilen leer: keine Position</summary>
        public override bool EingabeKorrekt(int zeile)
        {
            if (GetFieldText(3).Length == 0 && GetFieldText(5).Length == 0)
            {
                myPosition = new ClPosition();
                myPosition.NullData = true;
                myPosition.Zeit.NullData = true;
                return true;
            }
            ClPosition.ClTeilPos teil = zeile == 3 ? (ClPosition.ClTeilPos)new ClPosition.ClTeilPosBreite() : new ClPosition.ClTeilPosLaenge();
            int grad, min, gradStellen = zeile == 3 ? 2 : 3;
            string text = GetFieldText(zeile).Replace(" ", "");
            if (text.Length != gradStellen + 3 || !int.TryParse(text.Substring(0, gradStellen), out grad) || !int.TryParse(text.Substring(gradStellen, 2), out min))
            {
                return false;
            }
            char richtung = text[gradStellen + 2];
            int maxGrad = zeile == 3 ? 90 : 180;
            if (min >= 60 || grad > maxGrad || (grad == maxGrad && min > 0))
            {
                return false;
            }
            teil.Grad = grad;
            teil.Min = min;
            teil.Richtung = richtung == 'N' ? ClPosition.Richtung_Liste.N : richtung == 'S' ? ClPosition.Richtung_Liste.S : richtung == 'E' ? ClPosition.Richtung_Liste.E : ClPosition.Richtung_Liste.W;
            if (zeile == 3)
            {
                myPosition = new ClPosition();
                myPosition.Breite = (ClPosition.ClTeilPosBreite)teil;
            }
            else
            {
                myPosition.Laenge = (ClPosition.ClTeilPosLaenge)teil;
            }
            myPosition.NullData = false;
            myPosition.Zeit.NullData = false;
            return true;
        }
    }

    abstract partial class TimeScreen
    {
        protected TimeScreen(ref RenbelixController funk) : base(ref funk)
        {
            myZeit = new ClZeit();
            Labels[0] = " <Input UTC time>";
            Labels[3] = "     __:__ UTC";
            fields[3].Template = "     99 99";
            masks[3] = "     __ __";
            Labels[7] = " <CLRäExit / ENTäOK>";
        }

        public override void Activate()
        {
            base.Activate();
            ClZeit zeit = Host.SetupContainer.RenbelixSetup.Position.Zeit;
            if (!zeit.NullData)
            {
                fields[3].Value = "     " + zeit.Hour.ToString().PadLeft(2, '0') + " " + zeit.Minute.ToString().PadLeft(2, '0');
            }
        }

        /// <summary>Stunde unter 24, Minute unter 60; leer: keine Zeit</summary>
        public override bool EingabeKorrekt(int zeile)
        {
            string text = GetFieldText(zeile).Replace(" ", "");
            myZeit = new ClZeit();
            if (text.Length == 0)
            {
                myZeit.NullData = true;
                return true;
            }
            int stunde, minute;
            if (text.Length != 4 || !int.TryParse(text.Substring(0, 2), out stunde) || !int.TryParse(text.Substring(2, 2), out minute) || stunde >= 24 || minute >= 60)
            {
                return false;
            }
            DateTime heute = DateTime.UtcNow;
            myZeit.DateTime = new DateTime(heute.Year, heute.Month, heute.Day, stunde, minute, 0);
            return true;
        }
    }
}
