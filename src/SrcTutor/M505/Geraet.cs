using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aufgaben;
using FunkCommon.Renbelix;
using Sound;
using einstellungen = M505.einstellungen;
using seiten = M505.seiten;

namespace M505;

internal sealed partial class FunkContext
{
    /// <summary>Die Seiten, die Initialize() nicht anlegt</summary>
    private void ErstelleWeitereSeiten()
    {
        this.Home = new RefreshTimerHost(this);
        this.Splash = new SplashPage(this);
        this.AllShipsCallSelectCategory = new seiten.RenbelixSeiteAllShipsCallSelectCategory(this);
        this.AllShipsCallSelectChannel = new seiten.RenbelixSeiteAllShipsCallSelectCh(this);
        this.AllShipsCallBeforeSend = new seiten.RenbelixSeiteAllShipsCallBeforeSend(this);
        this.AllShipsCallSending = new seiten.RenbelixSeiteAllShipsCallSending(this);
        this.IntOffsetTime = new seiten.menuInt.IntSeiteOffsetTime(this);
        this.IntSetup = new seiten.menuInt.IntSeiteSetup(this);
        this.BeobachteEinstellungen();
    }

    /// <summary>Jede Änderung der Einstellungen geht an die Aufgabe</summary>
    internal void BeobachteEinstellungen()
    {
        this.Setup.Geaendert += name => this.AufgabeAnMain(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.EinstellungenGeaendert, name, this.Setup));
    }
}

internal sealed partial class VoiceController
{
    private static readonly List<FunkCommon.Sprechfunk.ChannelInfo> kanaele = FunkCommon.Sprechfunk.ChannelInfosFactory.CreateDefaultRENBELIXChannelList();

    internal VoiceController(FunkContext context)
    {
        this.context = context;
        this.receiveController = new FunkCommon.FunkShared.EmpfangsControllerM505(1, null);
    }

    /// <summary>Strom an: Empfang mit Lautstärke und Squelch der Einstellungen</summary>
    internal void Einschalten()
    {
        this.powerSupplied = true;
        this.receiveController.SetVolume(this.Setup.Volume);
        this.receiveController.SetSQL(this.Setup.Sql);
        this.receiveController.Start();
    }

    internal void Ausschalten()
    {
        this.powerSupplied = false;
        this.IsRunning = false;
        this.receiveController.Stop();
    }

    /// <summary>Sprechfunk auf dem eingestellten Kanal empfangen</summary>
    internal void Empfange(FunkCommon.Sprechfunk.SprechfunkDaten meldung, System.Drawing.Rectangle anzeige)
    {
        this.receiveController.EmpfangeDaten(meldung, anzeige);
    }

    internal void AddAusgabe(FunkCommon.Sprechfunk.ISprechfunkAusgabe ausgabe)
    {
        this.receiveController.AddAusgabeControl(ausgabe);
    }

    /// <summary>Sendeleistung niedrig (1 W)</summary>
    internal bool LowPower { get; set; }

    /// <summary>Der Sender ist an</summary>
    internal bool IsSending => this.sendPhase == SendPhase.Transmitting;

    /// <summary>Displaybeleuchtung gedimmt</summary>
    internal bool dimmBeleuchtung => this.Setup.Brightness < 2;

    /// <summary>Wechselt auf den Kanal, beendet Suchlauf und Dual-/Triwatch</summary>
    internal void SwitchChannel(int kanal)
    {
        this.context.ChannelNumber = kanal;
        this.receiveController.SetCurrentChannel(kanal);
        this.ChannelName = kanaele.Find(k => k.Nr == kanal)?.Beschreibung ?? string.Empty;
        this.IsRunning = true;
        this.Scanning = this.scanStarted = this.dualWatch = this.triWatch = false;
        this.searchMode = einstellungen.eSuchlauf.kein;
        this.Setup.Suchlauf = this.searchMode;
        this.context.AufgabeAnMain(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, kanal));
    }

    /// <summary>Nächster/voriger Kanal</summary>
    internal void KanalWeiter(int richtung)
    {
        int index = kanaele.FindIndex(k => k.Nr == this.context.ChannelNumber);
        this.SwitchChannel(kanaele[(index + richtung + kanaele.Count) % kanaele.Count].Nr);
    }

    /// <summary>Dual-/Triwatch (nach Einstellung) ein oder aus</summary>
    internal void DualWatchUmschalten()
    {
        bool an = !(this.dualWatch || this.triWatch);
        this.dualWatch = an && this.Setup.DualTri == einstellungen.eDualTri.Dualwatch;
        this.triWatch = an && this.Setup.DualTri == einstellungen.eDualTri.Triwatch;
        this.searchMode = this.dualWatch ? einstellungen.eSuchlauf.Dual16 : this.triWatch ? einstellungen.eSuchlauf.Tri16 : einstellungen.eSuchlauf.kein;
        this.Setup.Suchlauf = this.searchMode;
    }

    /// <summary>Suchlauf (nach Einstellung Priority/Normal) ein oder aus</summary>
    internal void ScanUmschalten()
    {
        this.Scanning = this.scanStarted = !this.Scanning;
        this.searchMode = !this.Scanning ? einstellungen.eSuchlauf.kein
            : this.Setup.ScanType == einstellungen.eScanType.Priority ? einstellungen.eSuchlauf.PriScan : einstellungen.eSuchlauf.NormalScan;
        this.Setup.Suchlauf = this.searchMode;
    }

    internal void StartSending()
    {
        this.sendPhase = SendPhase.Transmitting;
    }

    internal void StopSending()
    {
        this.sendPhase = SendPhase.Completed;
    }

    internal void onUebertragungAbgeschlossen()
    {
        this.sendPhase = SendPhase.Completed;
    }

    /// <summary>Ein Notruf kam an: auf Kanal 16</summary>
    internal void SendRENBELIXDistress()
    {
        this.SwitchChannel(16);
    }
}

internal sealed partial class SoundPlayer
{
    private SoundPlayer()
    {
        this.soundPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sounds", "M505");
        this.sounds = new Dictionary<StatusCode, SoundDatei>();
        this.blinkTimer = new System.Windows.Forms.Timer { Interval = 500 };
        this.blinkTimer.Tick += (s, e) => this.context?.Radio?.SetComponentLight(DateTime.Now.Millisecond < 500 ? 2 : 0);
        this.PlaybackEnabled = true;
    }

    internal SoundPlayer(FunkContext context) : this()
    {
        this.context = context;
    }

    /// <summary>Spielt den Ton (Tastentöne nur bei eingeschaltetem Beep); Alarm wiederholt und lässt die Lampe blinken</summary>
    internal void Play(StatusCode code)
    {
        bool tastenton = code == StatusCode.Beep;
        if (!this.PlaybackEnabled || (tastenton && this.context?.Setup?.IsBeep == false))
        {
            return;
        }
        if (code == StatusCode.Alarm)
        {
            this.repeatAllowed = true;
            Muted = true;
            this.blinkTimer.Start();
        }
        if (!this.sounds.TryGetValue(code, out SoundDatei datei))
        {
            string pfad = Path.Combine(this.soundPath, code + ".wav");
            datei = File.Exists(pfad) ? new SoundDatei(null, pfad, code == StatusCode.Alarm) : null;
            this.sounds[code] = datei;
        }
        datei?.Play();
    }

    /// <summary>Stoppt den Alarm</summary>
    internal void Stop()
    {
        this.repeatAllowed = false;
        Muted = false;
        this.blinkTimer.Stop();
        foreach (SoundDatei datei in this.sounds.Values.Where(d => d != null))
        {
            datei.Stop();
        }
    }

    /// <summary>Ruf gelesen: Alarm aus, bei Alle alle gespeicherten Rufe gelesen</summary>
    internal void SetGelesen(StatusCode code)
    {
        this.Stop();
        if (code == StatusCode.Alle && this.context != null)
        {
            foreach (FunkCommon.RufSpeicher.RufSpeicherEintrag eintrag in this.context.Setup.RufSpeicherAlle.GetListe())
            {
                eintrag.IsGelesen = true;
            }
        }
    }
}

internal partial class RefreshTimerHost
{
    public RefreshTimerHost(FunkContext funk) : base(funk)
    {
        this.refreshTimer = new System.Windows.Forms.Timer { Interval = LongIntervalMs };
        this.refreshTimer.Tick += (s, e) =>
        {
            this.tickCount++;
            this.isBlinking = this.Context.Voice.Scanning || this.Context.Voice.HasSignal;
            this.refreshTimer.Interval = this.isBlinking ? ShortIntervalMs : LongIntervalMs;
            if (this.isActive && !this.isSuppressed)
            {
                this.Draw();
            }
        };
    }

    public override void Aktivieren()
    {
        base.Aktivieren();
        this.isActive = true;
        this.refreshTimer.Start();
    }

    public override void Deaktivieren()
    {
        this.isActive = false;
        this.refreshTimer.Stop();
        base.Deaktivieren();
    }

    public override bool ButtonEingabe(eM505Ereignis ereignis)
    {
        VoiceController voice = this.Context.Voice;
        switch (ereignis)
        {
            case eM505Ereignis.Up:
            case eM505Ereignis.Mic_Up:
                voice.KanalWeiter(+1);
                return true;
            case eM505Ereignis.Down:
            case eM505Ereignis.Mic_Down:
                voice.KanalWeiter(-1);
                return true;
            case eM505Ereignis.C16:
                voice.SwitchChannel(16);
                return true;
            case eM505Ereignis.HL:
            case eM505Ereignis.Mic_HL:
                voice.LowPower = !voice.LowPower;
                return true;
            case eM505Ereignis.Dial:
                voice.DualWatchUmschalten();
                return true;
            case eM505Ereignis.Scan:
                voice.ScanUmschalten();
                return true;
            case eM505Ereignis.Ptt_Down:
                voice.StartSending();
                return true;
            case eM505Ereignis.Ptt_Up:
                voice.StopSending();
                return true;
            case eM505Ereignis.Menu:
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.Context.MainMenu);
                return true;
            case eM505Ereignis.Scan_1s:
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.Context.SetMode);
                return true;
            case eM505Ereignis.Dial_1s:
                this.Context.PlaySound(StatusCode.Beep);
                this.Context.ShowPage(this.Context.GpsInfo);
                return true;
        }
        return false;
    }

    /// <summary>Die Kanalanzeige in die Zeilen</summary>
    protected string[] Ersetze(string[] zeilen)
    {
        VoiceController voice = this.Context.Voice;
        FunkCommon.Renbelix.Position position = this.Context.Setup.Position;
        string modus = voice.Scanning ? "SCAN" : this.Context.Setup.Suchlauf == einstellungen.eSuchlauf.Dual16 ? "DUAL" : this.Context.Setup.Suchlauf == einstellungen.eSuchlauf.Tri16 ? "TRI" : string.Empty;
        string[] neu = new string[LineCount];
        neu[0] = ("INT " + (voice.IsSending ? "TX" : "  ") + " " + modus).PadRight(ColumnCount - 2) + (voice.LowPower ? "LO" : "HI");
        neu[1] = string.Empty;
        neu[2] = "        CH " + this.Context.ChannelNumber.ToString().PadLeft(2, '0');
        neu[3] = "  " + voice.ChannelName;
        neu[4] = string.Empty;
        neu[5] = position.IsEmpty ? " No Position" : " " + position.BreiteAsString(3, false);
        neu[6] = position.IsEmpty ? string.Empty : " " + position.LaengeAsString(3, false);
        neu[7] = position.IsZeitEmpty ? " No Time" : " UTC " + position.Zeit.ToString("HH:mm");
        for (int i = 0; i < LineCount; i++)
        {
            zeilen[i] = neu[i].PadRight(ColumnCount);
        }
        return zeilen;
    }

    public override void Draw()
    {
        this.Lines = this.Ersetze(this.Lines);
        this.Context.Show(this.Lines, true, this.Context.Voice.dimmBeleuchtung, this.Hints);
    }
}
