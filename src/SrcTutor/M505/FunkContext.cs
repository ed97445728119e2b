using System;
using System.Linq;
using Aufgaben;
using FunkCommon.Renbelix;

namespace M505;

/// <summary>
/// Seitensteuerung des M505: zeigt Seiten, leitet Tasten weiter, sendet und empfängt Rufe, meldet an die Aufgabe.
/// </summary>
internal sealed partial class FunkContext
{
    private static readonly CommonLib.Log.ILog log = CommonLib.Log.LogManager.GetLogger("M505.FunkContext");

    /// <summary>Die angezeigte Seite</summary>
    internal DisplayPage CurrentPage => this.currentPage;

    /// <summary>Seitenwechsel</summary>
    internal void ShowPage(DisplayPage seite)
    {
        if (!this.refreshActive || seite == null)
        {
            return;
        }
        this.currentPage?.Deaktivieren();
        this.currentPage = seite;
        seite.Aktivieren();
        if (this.currentPage == seite)
        {
            seite.Draw();
        }
    }

    /// <summary>Eine Taste des Geräts</summary>
    internal void PushButton(eM505Ereignis ereignis)
    {
        if (!this.refreshActive || this.currentPage == null)
        {
            return;
        }
        if (this.allowedKeys != null && !this.allowedKeys.Contains(ereignis))
        {
            return;
        }
        if (ereignis == eM505Ereignis.Distress_ButtonDown && this.currentPage != this.DistressSending)
        {
            this.ShowPage(this.DistressSending);
            return;
        }
        DisplayPage seite = this.currentPage;
        seite.ButtonEingabe(ereignis);
        if (this.currentPage == seite)
        {
            seite.Draw();
        }
    }

    /// <summary>Zeilen aufs Display; Hinweiszeilen blinken (eine Hinweiszeile mit Text auf einer leeren Zeile wird blinkend gezeigt)</summary>
    internal void Show(string[] zeilen, string[] hinweise)
    {
        if (!this.refreshActive)
        {
            return;
        }
        string[] anzeige = zeilen.Select(z => z ?? string.Empty).ToArray();
        for (int i = 0; hinweise != null && i < anzeige.Length && i < hinweise.Length; i++)
        {
            if (anzeige[i].Length == 0 && !string.IsNullOrWhiteSpace(hinweise[i]) && hinweise[i].Trim('X', ' ').Length > 0)
            {
                anzeige[i] = hinweise[i];
            }
        }
        this.display.WriteData(anzeige);
        if (hinweise != null && hinweise.Any(h => !string.IsNullOrWhiteSpace(h)))
        {
            this.display.StartTextBlinking(hinweise.Select(h => h ?? string.Empty).ToArray());
        }
        else
        {
            this.display.StopTextBlinking();
        }
    }

    /// <summary>Zeilen aufs Display mit Beleuchtung (gedimmt oder hell)</summary>
    internal void Show(string[] zeilen, bool beleuchtung, bool dimmen, string[] hinweise)
    {
        if (beleuchtung)
        {
            this.Radio?.SetComponentLight(dimmen ? 1 : 2);
        }
        this.Show(zeilen, hinweise);
    }

    /// <summary>Ton des Geräts</summary>
    internal void PlaySound(StatusCode code)
    {
        this.Sounds.Play(code);
    }

    /// <summary>Meldet an die laufende Aufgabe</summary>
    internal void AufgabeAnMain(AufgabenEreignisEventArgs e)
    {
        this.Radio?.WerfeAufgabenEreignis(e);
    }

    /// <summary>Sendet einen Ruf</summary>
    internal void SendCall(RenbelixCall ruf)
    {
        if (ruf == null)
        {
            return;
        }
        if (ruf.MmsiSender == null || ruf.MmsiSender.IsEmpty())
        {
            ruf.MmsiSender = this.OwnMmsi;
        }
        if (ruf is CallDistressACKN ackn)
        {
            if (ackn.IsCancel && this.Radio != null)
            {
                this.Radio.BeleuchtungsBlinker = false;
            }
        }
        else if (ruf is CallDistress && this.Radio != null)
        {
            this.Radio.BeleuchtungsBlinker = true;
        }
        log.Info("Ruf gesendet: " + ruf.TypAsString);
        this.Radio?.OnDataSendedInternal(ruf);
        this.AufgabeAnMain(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallGesendet, ruf));
    }

    /// <summary>Ein Ruf wurde empfangen: speichern und die passende Empfangsseite zeigen</summary>
    internal void Empfange(RenbelixCall ruf)
    {
        bool anAlle = ruf.Typ == eRenbelixCallTyp.AllShipsCall || ruf.Typ == eRenbelixCallTyp.GeographicCall
            || ruf.Typ == eRenbelixCallTyp.Distress || ruf.Typ == eRenbelixCallTyp.DistressACKN || ruf.Typ == eRenbelixCallTyp.DistressRelay;
        bool anGruppe = ruf.Typ == eRenbelixCallTyp.GroupCall && this.Setup.AdressenGroup.Any(a => a.Mmsi.Equals(ruf.MmsiEmpfaenger));
        if (!anAlle && !anGruppe && !ruf.MmsiEmpfaenger.Equals(this.OwnMmsi))
        {
            return;
        }
        this.LastCall = ruf;
        this.Setup.RufSpeicherAlle.AddEintrag(ruf);
        if (ruf is CallDistress)
        {
            this.Setup.RufSpeicherDistress.AddEintrag(ruf);
        }
        this.AufgabeAnMain(new AufgabenEreignisEventArgs(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallEmpfangen, ruf));
        bool auto = this.Setup.IsAutoACKN;
        switch (ruf.Typ)
        {
            case eRenbelixCallTyp.Distress:
            case eRenbelixCallTyp.DistressACKN:
            case eRenbelixCallTyp.DistressRelay:
                this.ShowPage(this.ReceiveDistressCall);
                break;
            case eRenbelixCallTyp.Individual:
                this.ShowPage(this.ReceiveIndCall);
                break;
            case eRenbelixCallTyp.IndividualACKN:
                this.ShowPage(this.ReceiveIndAckn);
                break;
            case eRenbelixCallTyp.GroupCall:
            case eRenbelixCallTyp.AllShipsCall:
            case eRenbelixCallTyp.GeographicCall:
                this.ShowPage(this.ReceiveAllShipsCall);
                break;
            case eRenbelixCallTyp.PollingRequest:
                this.ShowPage(auto ? (DisplayPage)this.ReceiveAutoPollingReqAcknSending : this.ReceivePollingReq);
                break;
            case eRenbelixCallTyp.PollingRequestAckn:
                this.ShowPage(this.ReceivePollingReqReply);
                break;
            case eRenbelixCallTyp.PositionRequest:
                this.ShowPage(auto ? (DisplayPage)this.ReceiveAutoPosReqAcknSending : this.ReceivePosReq);
                break;
            case eRenbelixCallTyp.PositionReport:
                this.ShowPage(auto ? (DisplayPage)this.ReceiveAutoPosReportAcknSending : this.ReceivePosReport);
                break;
            case eRenbelixCallTyp.PositionRequestAckn:
            case eRenbelixCallTyp.PositionReportAckn:
                this.ShowPage(this.ReceivePosAckn);
                break;
        }
    }

    /// <summary>Gerät ein: Einschaltseite, dann Kanalanzeige</summary>
    internal void PowerOn()
    {
        this.refreshActive = true;
        this.currentPage = null;
        this.Voice.Einschalten();
        this.Voice.SwitchChannel(this.ChannelNumber == 0 ? 16 : this.ChannelNumber);
        this.ShowPage(this.Splash);
    }

    /// <summary>Gerät aus: Display leer</summary>
    internal void PowerOff()
    {
        this.currentPage?.Deaktivieren();
        this.currentPage = null;
        this.Sounds.Stop();
        this.Voice.Ausschalten();
        this.blinkTimer.Enabled = false;
        this.display.StopTextBlinking();
        this.display.WriteData(new string[DisplayPage.LineCount].Select(z => string.Empty).ToArray());
        this.Radio?.SetComponentLight(0);
        this.refreshActive = false;
    }

    private bool lampeAn;

    /// <summary>Die Lampe blinkt (Ruf eingegangen)</summary>
    private void BlinkTimerTick(object sender, EventArgs e)
    {
        this.lampeAn = !this.lampeAn;
        this.Radio?.SetComponentLight(this.lampeAn ? 2 : 0);
    }

    private void MuteToneTimerTick(object sender, EventArgs e)
    {
        this.muteToneTimer.Enabled = false;
        this.PlaySound(StatusCode.Alarm);
    }
}
