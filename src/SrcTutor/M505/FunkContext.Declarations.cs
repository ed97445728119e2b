using System;
using Aufgaben;
using FunkCommon;
using FunkCommon.Sprechfunk;
using M505;
using seiten = M505.seiten;
using einstellungen = M505.einstellungen;

namespace M505;

/// <summary>
/// Zusammenfassung für Chips.
/// </summary>
internal sealed partial class FunkContext
{
    #region Felder

    /// <summary>
    /// Die Display-Instanz
    /// </summary>
    private readonly MisaTor.IDisplay display;

    /// <summary>
    /// Aktueller Chip 
    /// </summary>
    private DisplayPage currentPage;

    /// <summary>
    /// Einstellungen
    /// </summary>
    internal einstellungen.EinstellungenSetup Setup;

    /// <summary>
    /// Der Gruppenruf der empfangen wurde
    /// </summary>
    private FunkCommon.Renbelix.RenbelixCall groupCall;

    /// <summary>
    /// Der Indiv-/Pollanruf der empfangen wurde
    /// </summary>
    private FunkCommon.Renbelix.RenbelixCall individualCall;

    /// <summary>
    /// Merkfeld für AllowedKeys
    /// <para>Array mit den erlaubten Tasten</para>
    /// </summary>
    private eM505Ereignis[] allowedKeys;

    /// <summary>
    /// Datenfunktionen ( Sounds + Rufanzeige + )
    /// </summary>
    internal IRadioDevice Radio;

    /// <summary>
    /// False bei Power OFF; dadurch wird die Display Refresh-Methode gestoppt
    /// </summary>
    private bool refreshActive;

    /// <summary>
    /// Der Timer für das Blinken der Lampe bei eingehendem RENBELIX-Ruf 
    /// </summary>
    private readonly System.Windows.Forms.Timer blinkTimer;

    /// <summary>
    /// Der Timer für das Abspielen des Tones bei Distress-Anruf, wenn der Mute-Mode aktiv ist
    /// </summary>
    private readonly System.Windows.Forms.Timer muteToneTimer;

    /// <summary>
    /// Funktion für Empfang 
    /// </summary>
    internal SoundPlayer Sounds;

    /// <summary>
    /// Status für diverse Suchläufe
    /// </summary>
    internal VoiceController Voice;

    /// <summary>
    /// Distress-Art
    /// </summary>
    private FunkCommon.Renbelix.eDistressNature distressNature;

    /// <summary>
    /// Position, die per Handeingabe erfasst wurde
    /// </summary>
    private FunkCommon.Renbelix.Position manualPosition;

    /// <summary>
    /// Daten für Ruf mit bestimmter Adresse
    /// </summary>
    private FunkCommon.Renbelix.RenbelixCall addressedCall;

    #endregion

    #region Seiten

    /// <summary>
    /// Initiale Seite
    /// </summary>
    internal RefreshTimerHost Home;

    /// <summary>
    /// Seite für Standby
    /// </summary>
    internal SplashPage Splash;

    /// <summary>
    /// Renbelix-Menü
    /// </summary>
    internal seiten.RenbelixSeiteHauptmenu MainMenu;

    /// <summary>
    /// RENBELIX-S2-Einrichten-Position editieren
    /// </summary>
    internal seiten.RenbelixSeitePositionInput PositionInput;

    /// <summary>
    /// RENBELIX-S2-Einrichten-Zeit editieren
    /// </summary>
    internal seiten.RenbelixSeitePositionInputZeit PositionInputTime;

    /// <summary>
    /// Anrufen - Adresse / Verkehrskanal auswählen 
    /// </summary>
    internal seiten.RenbelixSeiteIndCallSelectAddress IndCallSelectAddress;

    /// <summary>
    /// Id eingeben / Abbruch
    /// </summary>
    internal seiten.RenbelixSeiteIndCallEingabeMmsi IndCallMmsiInput;

    /// <summary>
    /// Verkehrskanal auswählen / mit Zurück 
    /// </summary>
    internal seiten.RenbelixSeiteIndCallSelectCh IndCallSelectChannel;

    /// <summary>
    /// Kategorie auswählen 
    /// </summary>
    internal seiten.RenbelixSeiteIndCallSelectCategory IndCallSelectCategory;

    /// <summary>
    /// Anruf OK?
    /// </summary>
    internal seiten.RenbelixSeiteIndCallBeforeSend IndCallBeforeSend;

    /// <summary>
    /// Verbindungsaufbau
    /// </summary>
    internal seiten.RenbelixSeiteIndCallSending IndCallSending;

    /// <summary>
    /// Gruppenruf - Verkehrskanal auswählen 
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallSelectCh GroupCallSelectChannel;

    /// <summary>
    /// Id Eingeben 
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallEingabeMmsi GroupCallMmsiInput;

    /// <summary>
    /// Kategorie auswählen / mit Zurück für Gruppenruf
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallSelectCategory GroupCallSelectCategory;

    /// <summary>
    /// Adresse auswählen
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallSelectAddress GroupCallSelectAddress;

    /// <summary>
    /// Anruf OK?
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallBeforeSend GroupCallBeforeSend;

    /// <summary>
    /// Verbindungsaufbau
    /// </summary>
    internal seiten.RenbelixSeiteGroupCallSending GroupCallSending;

    /// <summary>
    /// Allrufen - Verkehrskanal auswählen 
    /// </summary>
    internal seiten.RenbelixSeiteAllShipsCallSelectCh AllShipsCallSelectChannel;

    /// <summary>
    /// Häufigkeitsfeld eingeben 
    /// </summary>
    internal seiten.RenbelixSeiteAllShipsCallSelectCategory AllShipsCallSelectCategory;

    /// <summary>
    /// Allrufen-Abfrage / Zurück 
    /// </summary>
    internal seiten.RenbelixSeiteAllShipsCallBeforeSend AllShipsCallBeforeSend;

    /// <summary>
    /// Verbindungsaufbau
    /// </summary>
    internal seiten.RenbelixSeiteAllShipsCallSending AllShipsCallSending;

    /// <summary>
    /// Abfragen: S2-Nummer angeben
    /// </summary>
    internal seiten.RenbelixSeitePollingSelectAddress PollingSelectAddress;

    /// <summary>
    /// Abfrage OK?
    /// </summary>
    internal seiten.RenbelixSeitePollingBeforeSend PollingBeforeSend;

    /// <summary>
    /// Abfragen: Id Eingeben 
    /// <para>Unbenutzt: s.auch "RenbelixSeiteAbfragenAuswahlRufBereit.cs"</para>
    /// </summary>
    internal seiten.RenbelixSeitePollingEingabeMmsi PollingMmsiInput;

    /// <summary>
    /// Verbindungsaufbau
    /// </summary>
    internal seiten.RenbelixSeitePollingSending PollingSending;

    /// <summary>
    /// Empfang 
    /// <para>Positionswechsel für RENBELIX-S2-Einrichten</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportPositionInput PosReportPositionInput;

    /// <summary>
    /// Empfang 
    /// <para>Zeitabweichung für RENBELIX-S2-Einrichten</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportInputZeit PosReportInputTime;

    /// <summary>
    /// Empfang 
    /// <para>Anrufe senden-Adresse auswählen</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportSelectAddress PosReportSelectAddress;

    /// <summary>
    /// Empfang 
    /// <para>RENBELIX-S2-Melden-Individueller Ruf</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportEingabeMmsi PosReportMmsiInput;

    /// <summary>
    /// Empfang 
    /// <para>RENBELIX-S2-Melden-Individueller Ruf vor dem Senden</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportBeforeSend PosReportBeforeSend;

    /// <summary>
    /// Empfang
    /// <para>RENBELIX-S2-Melden-P-Melden Sprechfunk</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReportSending PosReportSending;

    /// <summary>
    /// Empfang 
    /// <para>RENBELIX-S2-Melden anfordern-Adresse auswählen</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReqSelectAddress PosReqSelectAddress;

    /// <summary>
    /// Empfang 
    /// <para>Pos. mel:Individueller Ruf</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReqEingabeMmsi PosReqMmsiInput;

    /// <summary>
    /// Empfang 
    /// <para>Pos. mel:Individueller Ruf (vor dem Senden)</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReqBeforeSend PosReqBeforeSend;

    /// <summary>
    /// Empfang
    /// <para>Pos. mel:Pollmeldeanforderung Senden</para>
    /// </summary>
    internal seiten.RenbelixSeitePosReqSending PosReqSending;

    /// <summary>
    /// Anruf kommt
    /// <para>andere Nachricht</para>
    /// </summary>
    internal seiten.received.RenbelixSeiteReceivedAndere ReceivedOther;

    /// <summary>
    /// Anruf kommt
    /// <para>Anzeige im Anzeigespeicher vorhandene Nachrichtenliste</para>
    /// </summary>
    internal seiten.received.RenbelixSeiteReceivedAuswahl ReceivedSelection;

    /// <summary>
    /// Anruf kommt
    /// <para>Distress von X erhalten</para>
    /// </summary>
    internal seiten.received.RenbelixSeiteReceivedDistress ReceivedDistress;

    /// <summary>
    /// Anruf kommt
    /// <para>Keine Nachricht vorhanden</para>
    /// </summary>
    internal seiten.received.RenbelixSeiteReceivedNoMessage ReceivedNoMessage;

    /// <summary>
    /// Anruf kommt
    /// <para>Anzeige im Anzeigespeicher vorhandene Nachrichtenliste</para>
    /// </summary>
    internal seiten.received.RenbelixSeiteReceivedRufAnzeige ReceivedCallDisplay;

    /// <summary>
    /// Anruf kommt
    /// <para>Allrufen von 123</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAllShipsCall ReceiveAllShipsCall;

    /// <summary>
    /// Anruf kommt
    /// <para>Notruf von X</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveDistressCall ReceiveDistressCall;

    /// <summary>
    /// Anruf kommt
    /// <para>Anruf von X des Systems Y</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveIndCall ReceiveIndCall;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Anforderung für Pol.Meldeanforderung von</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePollingReq ReceivePollingReq;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Poll:Bestätigung wird gesendet</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePollingReqAcknSending ReceivePollingReqAcknSending;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Poll:Bestätigung zurückschicken?</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePollingReqReply ReceivePollingReqReply;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Pos mel:Anforderung für Position von ABC</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosReport ReceivePosReport;

    /// <summary>
    /// Anruf kommt
    /// <para>nur falls Einrichten RENBELIX zugelassen:Empfang:Pos mel:S2-Melden wird angekündigt</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosReport2 ReceivePosReport2;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Pos. mel:Rückmeldung wird gesendet</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosReportAcknSending ReceivePosReportAcknSending;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Pos. mel:Positionsinfo von ABC</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosInfo ReceivePosInfo;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Pos mel:Anforderung der Positionsinformation von ABC</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosReq ReceivePosReq;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Pos. mel:Rückmeldung wird gesendet</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosReqAcknSending ReceivePosReqAcknSending;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:S2-Melden von ABC erhalten</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceivePosAckn ReceivePosAckn;

    /// <summary>
    /// Anruf kommt
    /// <para>Anruf von X des Systems Y bestätigt</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveIndAckn ReceiveIndAckn;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Ind:Bestätigung wird gesendet</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveIndCallAcknSending ReceiveIndCallAcknSending;

    /// <summary>
    /// Anruf kommt
    /// <para>Empfang:Poll:Poll Einrichten:Anforderung für Pollmeldeanforderung von ABC</para>
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAutoPollingReq ReceiveAutoPollingReq;

    /// <summary>
    /// Empfang:Poll:Poll Einrichten:Pollmeldeanfrage wird gesendet
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAutoPollingReqAcknSending ReceiveAutoPollingReqAcknSending;

    /// <summary>
    /// Empfang:Pos mel:S2 Einrichten: S2-Melden wird gesendet
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReportAcknSending ReceiveAutoPosReportAcknSending;

    /// <summary>
    /// Empfang:Pos mel:S2 Einrichten: Anforderung der Position von ABC
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReq ReceiveAutoPosReq;

    /// <summary>
    /// Empfang:Pos mel:S2 Einrichten: Es wird geantwortet: Bestätigung wird gesendet
    /// </summary>
    internal seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReqAcknSending ReceiveAutoPosReqAcknSending;

    /// <summary>
    /// Komplexe Antwort
    /// <para>Individueller Ruf / Muster</para>
    /// </summary>
    internal seiten.RenbelixSeiteReplyBeforeSend ReplyBeforeSend;

    /// <summary>
    /// Antwort auf Ruf
    /// <para>Individueller Ruf von xyz erhalten </para>
    /// </summary>
    internal seiten.reply.RenbelixSeiteReplyIndCallAcknSelectAction ReplyIndCallAcknSelectAction;

    /// <summary>
    /// Antwort auf Ruf
    /// <para>Individueller Ruf von xyz erhalten </para>
    /// </summary>
    internal seiten.RenbelixSeiteIndCallAcknSelectAction IndCallAcknSelectAction;

    /// <summary>
    /// Anruf fehlgeschlagen
    /// <para>Andere Frequenz suchen über Menu Auswahl</para>
    /// </summary>
    internal seiten.RenbelixSeiteIndCallAcknAuswahlRuf IndCallAcknSelection;

    /// <summary>
    /// Antwort:Pollmeldeanforderung senden über Menu Auswahl <para>Am Ende oder bei:<see cref="SplashPage" />.RenbelixAbfragenAbfrage</para>
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuPollAuswahlRuf ReplyMenuPollSelection;

    /// <summary>
    /// RENBELIX-S2-Einrichten besteht erfolgreich.  Anfordern-Position alle k Minuten(n)
    /// <para>Am Ende vor<see cref="SplashPage" />.RenbelixAbfragenAbfrage</para>
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuPosReportAuswahlRuf ReplyMenuPosReportSelection;

    /// <summary>
    /// RENBELIX-S2-Einrichten besteht erfolgreich.  Anfordern-Position alle k Minuten(n)
    /// <para>Am Ende vor<see cref="SplashPage" />.RenbelixAbfragenAbfrage</para>
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuPosRequestAuswahlRuf ReplyMenuPosRequestSelection;

    /// <summary>
    /// Senden OK? RENBELIX-S2-Einrichten-Antwort im Sprechfunk
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuBeforeSend ReplyMenuBeforeSend;

    /// <summary>
    /// RENBELIX-S2-Einrichten:Pos.-Absenden
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuPosRequestInputZeit ReplyMenuPosRequestInputTime;

    /// <summary>
    /// RENBELIX-S2-Einrichten:Pos.-Absenden
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuPosRequestPositionInput ReplyMenuPosRequestPositionInput;

    /// <summary>
    /// Senden...
    /// <para>RENBELIX-S2-Einrichten-Antwort im Sprechfunk</para>
    /// </summary>
    internal seiten.RenbelixSeiteReplyAusMenuSending ReplyMenuSending;

    /// <summary>
    /// Setup
    /// </summary>
    internal seiten.RenbelixSeiteSetup SetupMenu;

    /// <summary>
    /// RENBELIX-Nachbearbeitung
    /// </summary>
    internal seiten.RenbelixSeiteSetupAddFullID SetupAddFullId;

    /// <summary>
    /// Individueller Ruf
    /// </summary>
    internal seiten.RenbelixSeiteSetupAddIndividualId SetupAddIndividualId;

    /// <summary>
    /// Gruppenruf:
    /// </summary>
    internal seiten.RenbelixSeiteSetupAddGroupId SetupAddGroupId;

    /// <summary>
    /// RENBELIX-Nachbearbeitung
    /// </summary>
    internal seiten.RenbelixSeiteSetupDelNoID SetupDelNoId;

    /// <summary>
    /// Individueller Ruf
    /// </summary>
    internal seiten.RenbelixSeiteSetupDelIndividual SetupDelIndividual;

    /// <summary>
    /// Gruppenruf zu löschen:
    /// </summary>
    internal seiten.RenbelixSeiteSetupDelGroup SetupDelGroup;

    /// <summary>
    /// Zum GPS für RENBELIX-S2
    /// </summary>
    internal seiten.RenbelixSeiteSetupNMEA SetupNmea;

    /// <summary>
    /// ABC-xyZ-mmsi Check
    /// </summary>
    internal seiten.RenbelixSeiteSetupMmsiCheck SetupMmsiCheck;

    /// <summary>
    /// Setup Zeitzonen
    /// </summary>
    internal seiten.RenbelixSeiteSetupOffsetTime SetupOffsetTime;

    /// <summary>
    /// Auto ACKN
    /// </summary>
    internal seiten.RenbelixSeiteSetupAutoACKN SetupAutoAckn;

    /// <summary>
    /// Notrufart
    /// </summary>
    internal seiten.RenbelixSeiteDistressNature DistressNaturePage;

    /// <summary>
    /// Zeiweichung angeben
    /// </summary>
    internal seiten.RenbelixSeiteDistressInputZeit DistressInputTimePage;

    /// <summary>
    /// Position angeben
    /// </summary>
    internal seiten.RenbelixSeiteDistressPositionInput DistressPositionInput;

    /// <summary>
    /// Mayday wird gesendet
    /// </summary>
    internal seiten.RenbelixSeiteDistressACKSending DistressAckSending;

    /// <summary>
    /// Mayday wird gesendet
    /// </summary>
    internal seiten.RenbelixSeiteDistressSending DistressSending;

    /// <summary>
    /// Notruf wird wiederholt
    /// </summary>
    internal seiten.RenbelixSeiteDistressSending2 DistressSending2;

    /// <summary>
    /// Notruf wird wiederholt
    /// </summary>
    internal seiten.RenbelixSeiteDistressWaitAck DistressWaitAck;

    /// <summary>
    /// Setup Modus
    /// </summary>
    internal seiten.RenbelixSeiteSetMode SetMode;

    /// <summary>
    /// Mode Scan / Type
    /// </summary>
    internal seiten.RenbelixSeiteSetModeScanType SetModeScanType;

    /// <summary>
    /// Setup Modus Timer
    /// </summary>
    internal seiten.RenbelixSeiteSetModeScanTimer SetModeScanTimer;

    /// <summary>
    /// Setup Modus DUAL / TRI
    /// </summary>
    internal seiten.RenbelixSeiteSetModeDualTri SetModeDualTri;

    /// <summary>
    /// Setup Modus Beep
    /// </summary>
    internal seiten.RenbelixSeiteSetModeBeep SetModeBeep;

    /// <summary>
    /// Setup Modus LCD-Kontrast
    /// </summary>
    internal seiten.RenbelixSeiteSetModeLCDContrast SetModeLcdContrast;

    /// <summary>
    /// Setup Modus Nebelhorn
    /// </summary>
    internal seiten.RenbelixSeiteSetModeFoghorn SetModeFoghorn;

    /// <summary>
    /// Anzeige & Test der vom GPS empfangenen Informationen
    /// </summary>
    internal seiten.RenbelixSeiteGpsInfo GpsInfo;

    /// <summary>
    /// Main-Menü - Internationale Nummer
    /// </summary>
    internal seiten.menuInt.IntSeiteHauptmenu IntMainMenu;

    /// <summary>
    /// Zeitabweichung für RENBELIX-S2-Nr. Einrichten
    /// </summary>
    internal seiten.menuInt.IntSeiteOffsetTime IntOffsetTime;

    /// <summary>
    /// S2-Nr. für lokale Region Einrichten (Einstellungen / Ortszeit) 
    /// <para>(Nur Int-0)</para>
    /// </summary>
    internal seiten.menuInt.IntSeiteSetup IntSetup;

    /// <summary>
    /// Atis Check
    /// </summary>
    internal seiten.menuAtis.AtisSeiteAtisCheck AtisCheck;

    /// <summary>
    /// Atis Auswahl
    /// </summary>
    internal seiten.menuAtis.AtisSeiteHauptmenu AtisMainMenu;

    /// <summary>
    /// ATIS
    /// </summary>
    internal seiten.menuAtis.AtisSeiteSetup AtisSetup;

    /// <summary>
    /// Info: Seite wird nicht unterstützt
    /// </summary>
    internal seiten.NotAllowedByLicenseSeite NotAllowedByLicense;

    #endregion


    /// <summary>
    /// Anlage neuer Chips bei Bedarf.
    /// </summary>
    internal FunkContext(MisaTor.IDisplay display, einstellungen.EinstellungenSetup uiSetup)
    {
        this.display = display;
        this.Setup = uiSetup;
        this.Initialize();
        this.ErstelleWeitereSeiten();
        this.Setup = uiSetup;
        this.distressNature = FunkCommon.Renbelix.eDistressNature.Mob;
        this.Voice = new VoiceController(this);
        this.Sounds = new SoundPlayer(this);
        this.blinkTimer = new System.Windows.Forms.Timer();
        this.refreshActive = true;
        this.blinkTimer.Tick += new System.EventHandler(this.BlinkTimerTick);
        this.muteToneTimer = new System.Windows.Forms.Timer();
        this.muteToneTimer.Tick += new System.EventHandler(this.MuteToneTimerTick);
    }


    /// <summary>
    /// Die eigene MMSI
    /// </summary>
    internal FunkCommon.Renbelix.Mmsi OwnMmsi { get; set; }

    /// <summary>
    /// Das Atis
    /// <para>Wird beim Melden des Notrufs verwendet</para>
    /// </summary>
    internal Atis ActiveAtis { get; set; }

    /// <summary>
    /// Distress-Art
    /// </summary>
    internal FunkCommon.Renbelix.eDistressNature DistressNature { get; set; }

    /// <summary>
    /// Setzt die erlaubten Tasten
    /// </summary>
    public eM505Ereignis[] PendingKeys { set { this.allowedKeys = value; } }

    internal int ChannelNumber { get; set; }

    internal int ModeIndex { get; set; }

    /// <summary>
    /// Blinker für DistressRuf Falls eingestellt
    /// </summary>
    internal bool Locked { set { if (value) this.blinkTimer.Enabled = true; else this.blinkTimer.Enabled = false; } }

    /// <summary>
    /// Bestimmt ob der Distress Modus an ist
    /// </summary>
    public bool CanSend { get { if (this.Radio is null) return false; else return this.Radio.BeleuchtungsBlinker; } }

    /// <summary>
    /// Bestimmt ob die Alarmlampe an ist
    /// </summary>
    public bool IsDistressActive { get { return this.Radio.BeleuchtungsBlinker; } }

    /// <summary>
    /// Position, die per Handeingabe erfasst wurde
    /// </summary>
    internal FunkCommon.Renbelix.Position CurrentPosition { get; set; }

    /// <summary>
    /// Daten für Ruf, mit angegebenen Verkehrskanal (IndividualCallChannel)
    /// </summary>
    internal FunkCommon.Renbelix.RenbelixCall CurrentCall { get; set; }

    /// <summary>
    /// Daten für Ruf mit nicht angegebenen Verkehrskanal
    /// </summary>
    internal FunkCommon.Renbelix.RenbelixCall LastCall { get; set; }

    /// <summary>
    /// Bestimmt ob die Einstellungen wichtig sind
    /// </summary>
    internal bool IsReceiving { get { return this.Setup.GeraetBereitsEingeschaltet; } }
}
