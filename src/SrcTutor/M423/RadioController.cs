using System;
using System.Drawing;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using MisaTor.Advanced;
using M423.Display;
using M423.Gui;
using M423.Logic;
using M423.Views;

namespace M423;

/// <summary>
/// Logik des M423: hält Einstellungen und Zustand, nimmt die Tasten (<see cref="ActionM423"/>) an und schlägt die Seiten
/// der Anzeige auf. Das Fenster (<see cref="NewFunkM423"/>) reicht alles hierher weiter.
/// </summary>
internal sealed class RadioController
{
    private static readonly ILog Log = LogFactory.GetCurrentTypeLog();

    /// <summary>Kanäle der Seefunk-Kanalliste (ITU RR Anhang 18)</summary>
    private static readonly int[] Kanaele = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28,
        60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88 };

    private readonly IRadioDevice device;
    private readonly M423Display display;
    private readonly MainPage mainPage = new MainPage();
    private M423Einstellungen settings = new M423Einstellungen();
    private bool isPowerOn;
    private int[] erlaubteTasten;
    private bool showTxButtonAsPushed;
    private bool speakerVisible;

    public RadioController(IRadioDevice device, M423Display display)
    {
        this.device = device;
        this.display = display;
        ShowMain();
    }

    public M423Einstellungen Settings
    {
        get { return settings; }
        set
        {
            settings = value;
            display.Contrast = settings.Contrast;
            ShowMain();
        }
    }

    public Mmsi Mmsi
    {
        get { return settings.Mmsi; }
        set
        {
            settings.Mmsi = value;
            if (IsOwnNumberVisible)
                device.SetMmsiLabel(value.ToString());
        }
    }

    public Atis Atis
    {
        get { return settings.Atis; }
        set { settings.Atis = value; }
    }

    public bool IsPowerOn
    {
        get { return isPowerOn; }
    }

    public int Contrast
    {
        set
        {
            settings.Contrast = value;
            display.Contrast = value;
        }
    }

    public IDisplayPage CurrentPage
    {
        get { return display.CurrentPage; }
    }

    private bool isOwnNumberVisible;

    public bool IsOwnNumberVisible
    {
        get { return isOwnNumberVisible; }
        set
        {
            isOwnNumberVisible = value;
            device.SetMmsiLabel(value ? Mmsi.ToString() : string.Empty);
        }
    }

    public bool IsCallSignVisible { get; set; }

    public bool IsSecondary { get; set; }

    /// <summary>laufendes Gespräch: TX-Symbol in der Anzeige</summary>
    public bool ShowTxButtonAsPushed
    {
        get { return showTxButtonAsPushed; }
        set
        {
            showTxButtonAsPushed = value;
            ShowMain();
        }
    }

    /// <summary>Bereich, in dem der Sprechfunk Platz hat: das Fenster</summary>
    public Rectangle MaxSprechfunkRectangle
    {
        get { return device.AsWinForm().ClientRectangle; }
    }

    /// <summary>die Tasten (<see cref="ActionM423"/>-Werte), die eine Aufgabe erlaubt; null = alle</summary>
    public int[] ErlaubteTasten
    {
        set { erlaubteTasten = value; }
    }

    public bool SpeakerVisible
    {
        get { return speakerVisible; }
        set
        {
            speakerVisible = value;
            ShowMain();
        }
    }

    public int ActualChannel
    {
        get { return settings.Kanal; }
        set
        {
            settings.Kanal = value;
            ShowMain();
        }
    }

    public eKanalgruppe Kanalgruppe
    {
        set
        {
            settings.Kanalgruppe = value;
            ShowMain();
        }
    }

    /// <summary>
    /// schaltet ein oder aus; <paramref name="werfeEreignis"/>: den Aufgaben melden
    /// </summary>
    public void SetPower(bool on, bool werfeEreignis)
    {
        if (isPowerOn == on)
            return;
        isPowerOn = on;
        display.IsPowerOn = on;
        ShowMain();
        display.Invalidate();
        Log.Debug("M423 " + (on ? "ein" : "aus"));
        if (werfeEreignis)
            device.WerfeAufgabenEreignis(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, on));
    }

    /// <summary>
    /// eine Taste: nur erlaubte Tasten wirken; ausgeschaltet wirkt nur das Einschalten
    /// </summary>
    public void HandleAction(ActionM423 action)
    {
        if (erlaubteTasten != null && Array.IndexOf(erlaubteTasten, (int)action) < 0)
            return;
        if (action == ActionM423.TurnEnter_1s)
        {
            SetPower(!isPowerOn, true);
            return;
        }
        if (!isPowerOn)
            return;
        int kanal = ActualChannel;
        device.WerfeAufgabenEreignis(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.TasteGedrueckt, action.ToString(), action));
        switch (action)
        {
            case ActionM423.C16:
                ActualChannel = 16;
                break;
            case ActionM423.TurnRight:
            case ActionM423.ChUp:
            case ActionM423.MicChUp:
                ActualChannel = NaechsterKanal(1);
                break;
            case ActionM423.TurnLeft:
            case ActionM423.ChDown:
            case ActionM423.MicChDown:
                ActualChannel = NaechsterKanal(-1);
                break;
            case ActionM423.MicTx_Down:
                ShowTxButtonAsPushed = true;
                break;
            case ActionM423.MicTx_Up:
                ShowTxButtonAsPushed = false;
                break;
        }
        if (kanal != ActualChannel)
            device.WerfeAufgabenEreignis(new Aufgaben.AufgabenEreignisEventArgs(Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged, ActualChannel));
    }

    /// <summary>nächster Kanal der Liste in Richtung <paramref name="richtung"/>, rundum</summary>
    private int NaechsterKanal(int richtung)
    {
        int index = Array.IndexOf(Kanaele, settings.Kanal);
        if (index < 0)
            index = Array.IndexOf(Kanaele, 16);
        return Kanaele[(index + richtung + Kanaele.Length) % Kanaele.Length];
    }

    /// <summary>
    /// füllt die Hauptseite aus dem Zustand und schlägt sie auf (ausgeschaltet: keine Seite)
    /// </summary>
    private void ShowMain()
    {
        mainPage.Channel = settings.Kanal;
        mainPage.ChannelGroup = (ChannelGroup)(int)settings.Kanalgruppe;
        mainPage.BusyState = showTxButtonAsPushed ? BusyTransmitIcon.TX : BusyTransmitIcon.None;
        mainPage.PowerState = PowerIcon.W25;
        mainPage.ShowRxSpeaker = speakerVisible;
        mainPage.ShowCallChannel = settings.Kanal == 16;
        IDisplayPage page = isPowerOn ? mainPage : null;
        if (display.CurrentPage != page)
            device.ShowPage(page);
        else
            page?.Invalidate();
    }
}
