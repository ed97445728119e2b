using System.Collections.Generic;
using System.Linq;
using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;

namespace M505;

// Verhalten der Seiten-Basisklassen des M505: acht Zeilen, Tastenereignisse, Seitenwechsel über den FunkContext.

internal abstract partial class DisplayPage
{
    protected DisplayPage(FunkContext funk)
    {
        this.Context = funk;
        this.lines = LeereZeilen();
        this.hints = new string[LineCount];
    }

    protected static string[] LeereZeilen()
    {
        return Enumerable.Repeat(string.Empty, LineCount).ToArray();
    }

    /// <summary>Die Seite wird angezeigt</summary>
    public virtual void Aktivieren()
    {
    }

    /// <summary>Die Seite wird verlassen</summary>
    public virtual void Deaktivieren()
    {
    }

    /// <summary>MENU: Quittungston, zurück zur Kanalanzeige</summary>
    protected bool TasteMenu()
    {
        this.Context.PlaySound(StatusCode.Beep);
        this.Context.ShowPage(this.Context.Home);
        return true;
    }
}

/// <summary>Seite ohne eigene Tastenbehandlung: zeigt ihre Zeilen</summary>
internal abstract class BasePage : DisplayPage
{
    protected BasePage(FunkContext funk) : base(funk)
    {
    }

    public override void Initialize()
    {
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        return false;
    }

    public override void Draw()
    {
        this.Context.Show(this.Lines, this.Hints);
    }

    /// <summary>Leere Zeilen für den Empfang eines Rufs</summary>
    protected string[] getZeilenLeerMitBeep(string[] zeilen)
    {
        return LeereZeilen();
    }

    /// <summary>Übernimmt die gesetzten Zeilen des Textes</summary>
    protected string[] AdaptiereZeilenAnBeepModus(string[] text, string[] zeilen)
    {
        for (int i = 0; i < text.Length && i < zeilen.Length; i++)
        {
            if (text[i] != null)
            {
                zeilen[i] = text[i];
            }
        }
        return zeilen;
    }
}

/// <summary>Seite, deren Tasten die abgeleitete Seite behandelt</summary>
internal abstract class ButtonPage : BasePage
{
    protected ButtonPage(FunkContext funk) : base(funk)
    {
    }
}

internal abstract partial class KeypadBase
{
    protected KeypadBase(FunkContext funk) : base(funk)
    {
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteEnter();
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return base.ButtonEingabe(ereignis);
    }
}

/// <summary>
/// Seite mit Zeitablauf: Zeile i erscheint nach ToneSequence[i] ms, zu jeder dieser Zeiten wird warteTimerVeraendert gerufen.
/// </summary>
internal abstract class TonePage : BasePage
{
    private const int Takt = 100;
    private readonly System.Windows.Forms.Timer warteTimer = new System.Windows.Forms.Timer { Interval = Takt };
    private int verstricheneZeit;
    private bool aktiv;

    protected TonePage(FunkContext funk) : base(funk)
    {
        this.warteTimer.Tick += (s, e) => this.ZeitVergangen(Takt);
    }

    protected int[] ToneSequence { get; } = new int[LineCount];

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.verstricheneZeit = 0;
        this.aktiv = true;
        this.warteTimer.Start();
    }

    public override void Deaktivieren()
    {
        this.aktiv = false;
        this.warteTimer.Stop();
        base.Deaktivieren();
    }

    /// <summary>Die Zeit läuft um <paramref name="ms"/> weiter</summary>
    internal void ZeitVergangen(int ms)
    {
        int vorher = this.verstricheneZeit;
        this.verstricheneZeit += ms;
        foreach (int zeit in this.ToneSequence.Where(t => t > vorher && t <= this.verstricheneZeit).Distinct().OrderBy(t => t).ToList())
        {
            if (!this.aktiv)
            {
                return;
            }
            this.Draw();
            this.warteTimerVeraendert(zeit);
        }
        if (this.verstricheneZeit >= this.ToneSequence.Max())
        {
            this.warteTimer.Stop();
        }
    }

    protected virtual void warteTimerVeraendert(int verstricheneZeit)
    {
    }

    public virtual void TasteClr()
    {
        this.Context.ShowPage(this.Context.Home);
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        if (ereignis == eM505Ereignis.Clr)
        {
            this.Context.PlaySound(StatusCode.Beep);
            this.TasteClr();
            return true;
        }
        return false;
    }

    public override void Draw()
    {
        this.DrawWithTimer(timerAktiv: true);
    }

    /// <summary>Zeigt die Zeilen, deren Zeit schon verstrichen ist (bei timerAktiv), sonst alle</summary>
    protected void DrawWithTimer(bool timerAktiv)
    {
        string[] zeilen = new string[LineCount];
        string[] hinweise = new string[LineCount];
        for (int i = 0; i < LineCount; i++)
        {
            bool sichtbar = !timerAktiv || this.ToneSequence[i] <= this.verstricheneZeit;
            zeilen[i] = sichtbar ? this.Lines[i] : string.Empty;
            hinweise[i] = sichtbar ? this.Hints[i] : null;
        }
        this.Context.Show(zeilen, hinweise);
    }
}

/// <summary>
/// Empfangsseite: erst klingelt der Ruf (CLR schaltet den Ton ab), dann führen CLR und ENT weiter.
/// </summary>
internal abstract class BeepKeyPage : BasePage
{
    private bool beepAn;

    protected BeepKeyPage(FunkContext funk) : base(funk)
    {
    }

    protected abstract void TasteClrNachBeepOff();

    protected abstract void TasteEnterNachBeepOff();

    protected abstract string[] getTextMitBeep();

    protected abstract string[] getTextNachBeepOff();

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.beepAn = true;
        this.Context.Sounds.Play(StatusCode.Alarm);
    }

    public override void Deaktivieren()
    {
        this.BeepAus();
        base.Deaktivieren();
    }

    private void BeepAus()
    {
        if (this.beepAn)
        {
            this.beepAn = false;
            this.Context.Sounds.Stop();
        }
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        if (this.beepAn)
        {
            if (ereignis == eM505Ereignis.Clr)
            {
                this.BeepAus();
            }
            return true;
        }
        switch (ereignis)
        {
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClrNachBeepOff();
                return true;
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteEnterNachBeepOff();
                return true;
        }
        return false;
    }

    public override void Draw()
    {
        string[] text = this.beepAn ? this.getTextMitBeep() : this.getTextNachBeepOff();
        this.Lines = this.AdaptiereZeilenAnBeepModus(text, this.getZeilenLeerMitBeep(this.Lines));
        this.Context.Show(this.Lines, this.Hints);
    }
}

internal abstract partial class MenuPage
{
    /// <param name="ersteZeile">erste Displayzeile der Einträge</param>
    /// <param name="anzahlZeilen">Zahl der Displayzeilen für Einträge</param>
    /// <param name="auswahl">gewählter Eintrag</param>
    /// <param name="obersterEintrag">erster sichtbarer Eintrag</param>
    protected MenuPage(FunkContext funk, byte ersteZeile, byte anzahlZeilen, byte auswahl, byte obersterEintrag) : base(funk)
    {
        this.FirstIndex = ersteZeile;
        this.LastIndex = anzahlZeilen;
        this.MinItems = auswahl;
        this.MaxItems = obersterEintrag;
    }

    public override void Initialize()
    {
        this.MinItems = 0;
        this.MaxItems = 0;
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.Initialize();
    }

    /// <summary>Wert des gewählten Eintrags</summary>
    protected int GetAktuelleAuswahl()
    {
        return this.MinItems < this.Items.Count ? this.Items[this.MinItems].Value : -1;
    }

    /// <summary>Wählt den Eintrag mit dem Wert</summary>
    protected void SetAktuelleAuswahl(int wert)
    {
        int index = this.Items.FindIndex(item => item.Value == wert);
        if (index >= 0)
        {
            this.MinItems = (byte)index;
            this.Sichtbar();
        }
    }

    private void Sichtbar()
    {
        if (this.MinItems < this.MaxItems)
        {
            this.MaxItems = this.MinItems;
        }
        else if (this.MinItems >= this.MaxItems + this.LastIndex)
        {
            this.MaxItems = (byte)(this.MinItems - this.LastIndex + 1);
        }
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        switch (ereignis)
        {
            case eM505Ereignis.Up:
                if (this.MinItems > 0)
                {
                    this.MinItems--;
                }
                this.Sichtbar();
                return true;
            case eM505Ereignis.Down:
                if (this.MinItems + 1 < this.Items.Count)
                {
                    this.MinItems++;
                }
                this.Sichtbar();
                return true;
        }
        return false;
    }

    protected virtual bool MitAuswahl => true;

    public override void Draw()
    {
        string[] zeilen = (string[])this.Lines.Clone();
        string[] hinweise = (string[])this.Hints.Clone();
        for (int i = 0; i < this.LastIndex && this.FirstIndex + i < LineCount; i++)
        {
            int zeile = this.FirstIndex + i;
            int pos = this.MaxItems + i;
            if (pos < this.Items.Count)
            {
                zeilen[zeile] = (this.MitAuswahl ? (pos == this.MinItems ? ">" : " ") : string.Empty) + this.Items[pos].Text;
                if (!string.IsNullOrEmpty(this.Items[pos].Tag))
                {
                    hinweise[zeile] = this.Items[pos].Tag;
                }
            }
            else
            {
                zeilen[zeile] = string.Empty;
            }
        }
        this.Context.Show(zeilen, hinweise);
    }

    public partial class MenuItem
    {
        public MenuItem(string text, int wert, string tag) : this(text, wert)
        {
            this.tag = tag;
        }
    }
}

/// <summary>Liste ohne Auswahl: AUF/AB blättern</summary>
internal abstract class MenuPage2 : MenuPage
{
    protected MenuPage2(FunkContext funk, byte ersteZeile, byte anzahlZeilen, byte auswahl, byte obersterEintrag)
        : base(funk, ersteZeile, anzahlZeilen, auswahl, obersterEintrag)
    {
    }

    protected override bool MitAuswahl => false;

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        switch (ereignis)
        {
            case eM505Ereignis.Up:
                if (this.MaxItems > 0)
                {
                    this.MaxItems--;
                }
                return true;
            case eM505Ereignis.Down:
                if (this.MaxItems + this.LastIndex < this.Items.Count)
                {
                    this.MaxItems++;
                }
                return true;
        }
        return false;
    }
}

internal abstract partial class CallControllerBase
{
    private List<RufSpeicherEintrag> rufe = new List<RufSpeicherEintrag>();

    protected CallControllerBase(FunkContext funk) : base(funk, 2, 4, 0, 0)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Select Call";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.rufe = this.Context.Setup.RufSpeicherAlle.GetListe(this.getRufTyp());
        this.Items.Clear();
        for (int i = this.rufe.Count - 1; i >= 0; i--)
        {
            this.Items.Add(new MenuItem(this.Context.Setup.GetNameFromMmsi(this.rufe[i].Ruf.MmsiSender), i));
        }
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        bool verarbeitet = base.ButtonEingabe(ereignis);
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                verarbeitet = true;
                if (this.Items.Count > 0)
                {
                    RufSpeicherEintrag eintrag = this.rufe[this.GetAktuelleAuswahl()];
                    eintrag.IsGelesen = true;
                    this.Context.LastCall = eintrag.Ruf;
                    this.Context.PlaySound(StatusCode.Beep);
                    this.TasteEnter();
                }
                break;
            case eM505Ereignis.Clr:
                verarbeitet = true;
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.Context.MainMenu);
                break;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return verarbeitet;
    }
}

internal abstract partial class PriorityPage
{
    protected PriorityPage(FunkContext funk) : base(funk, 2, 4, 0, 0)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Select Category";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
        this.Items.Add(new MenuItem("Routine", (int)ePriority.Routine));
        this.Items.Add(new MenuItem("Safety", (int)ePriority.Safety));
        this.Items.Add(new MenuItem("Urgency", (int)ePriority.Urgency));
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        bool verarbeitet = base.ButtonEingabe(ereignis);
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.CurrentCall.Priority = this.Urgency;
                this.TasteEnter();
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return verarbeitet;
    }
}

internal abstract partial class MenuPage
{
    /// <summary>Eintrag für die manuelle Eingabe einer Adresse</summary>
    protected const int Manuell = 999;

    /// <summary>Einträge: manuelle Eingabe, dann das Adressbuch</summary>
    protected void ErstelleAdressbuch<T>(List<T> adressen) where T : AdressbuchEintrag
    {
        this.Items.Clear();
        this.Items.Add(new MenuItem("Manual", Manuell));
        for (int i = 0; i < adressen.Count; i++)
        {
            this.Items.Add(new MenuItem(adressen[i].Name, i));
        }
    }

    protected Mmsi GewaehlterEintrag<T>(List<T> adressen) where T : AdressbuchEintrag
    {
        int wert = this.GetAktuelleAuswahl();
        return wert >= 0 && wert < adressen.Count ? adressen[wert].Mmsi : Mmsi.Null;
    }
}

internal abstract partial class MmsiEntryPage
{
    protected MmsiEntryPage(FunkContext funk) : base(funk, 2, 4, 0, 0)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Select Address";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.ErstelleAdressbuch(this.Context.Setup.AdressenIndividual);
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        bool verarbeitet = base.ButtonEingabe(ereignis);
        switch (ereignis)
        {
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                if (this.GetAktuelleAuswahl() == Manuell)
                {
                    this.TasteEnterManuelleMMSI();
                }
                else
                {
                    this.Context.CurrentCall.MmsiEmpfaenger = this.Address;
                    this.TasteEnterAdressbuchMMSI();
                }
                return true;
            case eM505Ereignis.Clr:
                this.Context.PlaySound(StatusCode.Beep);
                this.TasteClr();
                return true;
            case eM505Ereignis.Menu:
                return this.TasteMenu();
        }
        return verarbeitet;
    }
}

internal partial class AddressPage
{
    public AddressPage(FunkContext funk) : base(funk, 2, 4, 0, 0)
    {
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Select Group";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.ErstelleAdressbuch(this.Context.Setup.AdressenGroup);
    }
}

/// <summary>Auswahl des Arbeitskanals (Kanäle für den Verkehr von Schiff zu Schiff)</summary>
internal abstract partial class ChannelPage
{
    private static readonly int[] schiffSchiffKanaele = { 6, 8, 9, 10, 13, 15, 17, 67, 69, 72, 73, 77 };
    private int auswahl;

    protected ChannelPage(FunkContext funk) : base(funk)
    {
        this.channels = FunkCommon.Sprechfunk.ChannelInfosFactory.CreateDefaultRENBELIXChannelList().FindAll(k => schiffSchiffKanaele.Contains(k.Nr));
        this.channelCount = this.channels.Count;
        this.Lines[0] = "     --RENBELIX Menu--";
        this.Lines[1] = "Select Channel";
        this.Lines[7] = " <CLRäExit / ENTäOK>";
    }

    public override void Initialize()
    {
        this.auswahl = 0;
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.Initialize();
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        switch (ereignis)
        {
            case eM505Ereignis.Up:
                this.auswahl = (this.auswahl + 1) % this.ChannelCount;
                return true;
            case eM505Ereignis.Down:
                this.auswahl = (this.auswahl + this.ChannelCount - 1) % this.ChannelCount;
                return true;
            case eM505Ereignis.Enter:
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.CurrentCall.Channel = this.channels[this.auswahl].Nr;
                this.TasteEnter();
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
        FunkCommon.Sprechfunk.ChannelInfo kanal = this.channels[this.auswahl];
        this.Lines[3] = " CH" + kanal.Nr.ToString().PadLeft(2, '0') + " " + kanal.Beschreibung;
        this.Context.Show(this.Lines, this.Hints);
    }
}

/// <summary>Einschaltseite: Modell und eigene MMSI, danach die Kanalanzeige</summary>
internal class SplashPage : TonePage
{
    public SplashPage(FunkContext funk) : base(funk)
    {
        this.Lines[2] = "        M505";
        this.Lines[3] = "    VHF/DSC Radio";
        this.ToneSequence[7] = 1300;
    }

    public override void Aktivieren()
    {
        this.Lines[5] = " MMSI " + this.Context.OwnMmsi;
        base.Aktivieren();
    }

    protected override void warteTimerVeraendert(int verstricheneZeit)
    {
        this.Context.ShowPage(this.Context.Home);
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        return true;
    }
}

internal abstract partial class TimedDeviceBase
{
    protected TimedDeviceBase(FunkContext funk) : base(funk)
    {
    }
}
