using System;
using System.Linq;
using FunkCommon.Renbelix;

namespace M505;

/// <summary>
/// Eingabeseiten: Values[z] legt je Stelle fest, was eingegeben wird (Ziffer bis zum angegebenen Wert, '+' Vorzeichen,
/// 'N' Nord/Süd, 'E' Ost/West, 'A' Buchstabe, sonst feste Stelle); AUF/AB ändert die Stelle, ENT geht weiter, CLR zurück.
/// </summary>
internal abstract partial class InputPage
{
    private const string Buchstaben = " ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

    protected InputPage(FunkContext funk) : base(funk)
    {
        this.Flags = new bool[LineCount];
        this.Values = new string[LineCount];
        this.Labels = new string[LineCount];
    }

    /// <summary>Wurde seit dem Aktivieren etwas geändert</summary>
    protected bool IstGeaendert { get; private set; }

    /// <summary>Keine Zeile ist editierbar (einzelne werden danach über Flags[z] = false freigegeben)</summary>
    protected void ZeileNichtEditierbar()
    {
        for (int i = 0; i < LineCount; i++)
        {
            this.Flags[i] = true;
        }
    }

    private bool IstEditierbar(int zeile)
    {
        return this.Values[zeile] != null && !this.Flags[zeile];
    }

    private static bool IstEingabestelle(char c)
    {
        return char.IsDigit(c) || c == '+' || c == 'N' || c == 'E' || c == 'A';
    }

    public override void Initialize()
    {
        for (int z = 0; z < LineCount; z++)
        {
            if (this.Values[z] == null)
            {
                continue;
            }
            char[] text = new char[this.Values[z].Length];
            for (int p = 0; p < text.Length; p++)
            {
                char v = this.Values[z][p];
                if (char.IsDigit(v))
                {
                    text[p] = '0';
                }
                else if (v == 'A')
                {
                    text[p] = ' ';
                }
                else if (v == ' ')
                {
                    text[p] = this.Lines[z] != null && p < this.Lines[z].Length ? this.Lines[z][p] : ' ';
                }
                else
                {
                    text[p] = v;
                }
            }
            this.Labels[z] = new string(text);
        }
        this.InputRow = Enumerable.Range(0, LineCount).FirstOrDefault(this.IstEditierbar);
        this.InputColumn = this.NaechsteStelle(this.InputRow, -1);
        this.IstGeaendert = false;
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.Initialize();
    }

    private int NaechsteStelle(int zeile, int ab)
    {
        string werte = this.Values[zeile] ?? string.Empty;
        for (int p = ab + 1; p < werte.Length; p++)
        {
            if (IstEingabestelle(werte[p]))
            {
                return p;
            }
        }
        return -1;
    }

    private int VorigeStelle(int zeile, int ab)
    {
        string werte = this.Values[zeile] ?? string.Empty;
        for (int p = Math.Min(ab, werte.Length) - 1; p >= 0; p--)
        {
            if (IstEingabestelle(werte[p]))
            {
                return p;
            }
        }
        return -1;
    }

    /// <summary>Darf die Zeile verlassen werden</summary>
    protected virtual bool WeiterErlaubt(int zeilenNr)
    {
        return true;
    }

    protected string getEingabewerte(int zeile, int start, int laenge)
    {
        string text = (this.Labels[zeile] ?? string.Empty).PadRight(start + laenge);
        return text.Substring(start, laenge);
    }

    protected int getEingabewerteZahl(int zeile, int start, int laenge)
    {
        int.TryParse(this.getEingabewerte(zeile, start, laenge).Trim(), out int zahl);
        return zahl;
    }

    private void Aendere(int richtung)
    {
        int z = this.InputRow;
        int p = this.InputColumn;
        if (p < 0 || this.Labels[z] == null)
        {
            return;
        }
        char[] text = this.Labels[z].ToCharArray();
        char v = this.Values[z][p];
        switch (v)
        {
            case '+':
                text[p] = text[p] == '-' ? '+' : '-';
                break;
            case 'N':
                text[p] = text[p] == 'N' ? 'S' : 'N';
                break;
            case 'E':
                text[p] = text[p] == 'E' ? 'W' : 'E';
                break;
            case 'A':
                int b = Buchstaben.IndexOf(text[p]);
                text[p] = Buchstaben[(Math.Max(b, 0) + richtung + Buchstaben.Length) % Buchstaben.Length];
                break;
            default:
                int max = v - '0' + 1;
                int ziffer = char.IsDigit(text[p]) ? text[p] - '0' : 0;
                text[p] = (char)('0' + (ziffer + richtung + max) % max);
                break;
        }
        this.Labels[z] = new string(text);
        this.IstGeaendert = true;
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        switch (ereignis)
        {
            case eM505Ereignis.Up:
                this.Aendere(+1);
                return true;
            case eM505Ereignis.Down:
                this.Aendere(-1);
                return true;
            case eM505Ereignis.Enter:
                int weiter = this.NaechsteStelle(this.InputRow, this.InputColumn);
                if (weiter >= 0)
                {
                    this.InputColumn = weiter;
                    return true;
                }
                if (!this.WeiterErlaubt(this.InputRow))
                {
                    this.Context.PlaySound(StatusCode.SummerAus4);
                    return true;
                }
                for (int z = this.InputRow + 1; z < LineCount; z++)
                {
                    if (this.IstEditierbar(z))
                    {
                        this.InputRow = z;
                        this.InputColumn = this.NaechsteStelle(z, -1);
                        return true;
                    }
                }
                log.Debug("Eingabe: " + this.getEingabeAsString());
                return false;
            case eM505Ereignis.Clr:
                int zurueck = this.VorigeStelle(this.InputRow, this.InputColumn);
                if (zurueck >= 0)
                {
                    this.InputColumn = zurueck;
                    return true;
                }
                for (int z = this.InputRow - 1; z >= 0; z--)
                {
                    if (this.IstEditierbar(z))
                    {
                        this.InputRow = z;
                        this.InputColumn = this.VorigeStelle(z, int.MaxValue);
                        return true;
                    }
                }
                return false;
        }
        return false;
    }

    public override void Draw()
    {
        string[] zeilen = (string[])this.Lines.Clone();
        string[] hinweise = (string[])this.Hints.Clone();
        for (int z = 0; z < LineCount; z++)
        {
            if (this.Labels[z] != null)
            {
                zeilen[z] = this.Labels[z];
            }
        }
        if (this.InputColumn >= 0)
        {
            hinweise[this.InputRow] = new string(' ', this.InputColumn) + "X";
        }
        this.Context.Show(zeilen, hinweise);
    }
}

internal abstract partial class ConfirmInputPage
{
    protected ConfirmInputPage(FunkContext funk) : base(funk)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Input MMSI";
        this.Values[3] = " 999999999";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        if (base.ButtonEingabe(ereignis))
        {
            return true;
        }
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                if (Mmsi.IsIndividual(this.Address.Nr))
                {
                    this.Context.PlaySound(StatusCode.Beep);
                    this.Context.CurrentCall.MmsiEmpfaenger = this.Address;
                    this.EingabeKorrekt();
                }
                else
                {
                    this.Context.PlaySound(StatusCode.SummerAus4);
                }
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return false;
    }

    protected override string getEingabeAsString()
    {
        return this.Address.Nr;
    }
}

internal partial class SingleAddressPage
{
    public SingleAddressPage(FunkContext funk) : base(funk)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Input Group MMSI";
        this.Lines[3] = " 0";
        this.Values[3] = "  99999999";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    protected override string getEingabeAsString()
    {
        return this.Address.Nr;
    }
}

internal partial class AddressInputPage
{
    public AddressInputPage(FunkContext funk) : base(funk)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[2] = "Input 9 digits";
        this.Values[3] = " 999999999";
        this.Lines[4] = "Input Name";
        this.Values[5] = " AAAAAAAAAA";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    protected override string getEingabeAsString()
    {
        return this.Caption + " " + this.Address;
    }
}

internal abstract partial class TimeInputPage
{
    protected TimeInputPage(FunkContext funk) : base(funk)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Input UTC Time";
        this.Values[3] = " 29:59";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    protected override bool WeiterErlaubt(int zeilenNr)
    {
        return this.getEingabewerteZahl(3, 1, 2) < 24;
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        if (base.ButtonEingabe(ereignis))
        {
            return true;
        }
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                if (this.IstGeaendert)
                {
                    this.Time = DateTime.UtcNow.Date.AddHours(this.getEingabewerteZahl(3, 1, 2)).AddMinutes(this.getEingabewerteZahl(3, 4, 2));
                    Position position = this.Context.Setup.Position;
                    position.Zeit = this.Time;
                    this.Context.Setup.Position = position;
                    this.WeiterMitEingabe();
                }
                else
                {
                    this.WeiterOhneEingabe();
                }
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.ButtonClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return false;
    }

    protected override string getEingabeAsString()
    {
        return this.getEingabewerte(3, 1, 5);
    }
}

internal abstract partial class PositionInputPage
{
    private Position angezeigt;

    protected PositionInputPage(FunkContext funk) : base(funk)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Input Position";
        this.Lines[2] = "LAT";
        this.Values[3] = " 89 59.999 N";
        this.Lines[4] = "LON";
        this.Values[5] = " 199 59.999 E";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.angezeigt = null;
        this.Location = this.Context.Setup.Position;
    }

    /// <summary>Zeigt eine leere Position zum Eingeben</summary>
    protected void ZeigeTestdatenAn()
    {
        this.Location = new Position();
    }

    private void SchreibePosition(Position p)
    {
        this.Labels[3] = " " + p.BreiteGrad.ToString("00") + " " + p.BreiteMin.ToString("00") + "." + ((int)(p.BreiteDecimal * 1000)).ToString("000") + " " + p.BreiteRichtung;
        this.Labels[5] = " " + p.LaengeGrad.ToString("000") + " " + p.LaengeMin.ToString("00") + "." + ((int)(p.LaengeDecimal * 1000)).ToString("000") + " " + p.LaengeRichtung;
    }

    private Position LesePosition()
    {
        Position p = new Position();
        p.BreiteGrad = this.getEingabewerteZahl(3, 1, 2);
        p.BreiteMin = this.getEingabewerteZahl(3, 4, 2);
        p.BreiteDecimal = this.getEingabewerteZahl(3, 7, 3) / 1000m;
        p.BreiteRichtung = this.getEingabewerte(3, 11, 1) == "S" ? Position.eBreiteRichtung.S : Position.eBreiteRichtung.N;
        p.LaengeGrad = this.getEingabewerteZahl(5, 1, 3);
        p.LaengeMin = this.getEingabewerteZahl(5, 5, 2);
        p.LaengeDecimal = this.getEingabewerteZahl(5, 8, 3) / 1000m;
        p.LaengeRichtung = this.getEingabewerte(5, 12, 1) == "W" ? Position.eLaengeRichtung.W : Position.eLaengeRichtung.E;
        p.Zeit = this.Context.Setup.Position.Zeit;
        return p;
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        if (base.ButtonEingabe(ereignis))
        {
            return true;
        }
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                if (this.IstGeaendert)
                {
                    this.Location = this.angezeigt = this.LesePosition();
                    this.Context.Setup.Position = this.Location;
                    this.NachPositionsEingabe();
                }
                else
                {
                    this.OhnePositionsEingabe();
                }
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return false;
    }

    public override void Draw()
    {
        if (this.Location != null && !ReferenceEquals(this.Location, this.angezeigt))
        {
            this.SchreibePosition(this.Location);
            this.angezeigt = this.Location;
        }
        base.Draw();
    }

    protected override string getEingabeAsString()
    {
        return this.getEingabewerte(3, 1, 11) + " " + this.getEingabewerte(5, 1, 12);
    }
}
