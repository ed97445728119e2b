/*
 * Controller for the DS100 menu screens. The constructor creates the display proxy, the timers and
 * one instance of each screen, passing itself to every screen by ref. One screen at a time is
 * CurrentScreen, and ShowScreen switches between them. A key press goes to the current screen,
 * except a DISTRESS press of 5 s or more, which starts distress sending from any screen. Empfange
 * filters incoming calls, stores them in the setup's call memories and opens the matching receive
 * screen with an alarm sound. PowerOn sets up or tears down all of this.
 */
using System.Windows.Forms;
using MisaTor;
using FunkCommon.Renbelix;
using M503;

/// <summary>
/// NewM503 sends keys here through ButtonEingabe and received calls through Empfange, and reads
/// PowerOn.
/// </summary>
internal sealed class RenbelixController : IDS100UkwControl
{
    internal ClHauptmenu MainMenu;
    internal ClStartseite StartPage;
    internal ChannelScreen ScreenHandler;
    internal ClCallChannel CallChannel;
    internal ClRenbelixPosition RenbelixPosition;
    internal ClRenbelixZeit RenbelixTime;
    internal ClIndCallMenu IndCallMenu;
    internal ClIndCallMMSI IndCallMmsi;
    internal ClIndCallPriority IndCallPriority;
    internal ClIndACKNMenu IndAcknMenu;
    internal ClIndACKNMMSIList IndAcknMmsiList;
    internal ClIndACKNAble IndAcknAble;
    internal ClIndACKNReason IndAcknReason;
    internal ClIndACKNChannel IndAcknChannel;
    internal ClGroupCallMenu GroupCallMenu;
    internal ClGroupCallMMSI GroupCallMmsi;
    internal ClGroupCallPriority GroupCallPriority;
    internal ClAllShipsPriority AllShipsPriority;
    internal ClPosRequestMenu PosRequestMenu;
    internal ClPosRequestMMSI PosRequestMmsi;
    internal ClRecCallsMenu RecCallsMenu;
    internal ClRecCallsDistr RecCallsDistr;
    internal ClRecCallsOther RecCallsOther;
    internal ClRecCallsNo RecCallsNo;
    internal ClRecCallsDistrInfo RecCallsDistrInfo;
    internal ClRecCallsOtherInfo RecCallsOtherInfo;
    internal ClDistrCallMenu DistrCallMenu;
    internal ClDistrCallPos DistrCallPos;
    internal ClDistrCallZeit DistrCallTime;
    internal ClDistrCallSend DistrCallSend;
    internal ClDistrCallSending DistrCallSending;
    internal ClSetupMenu SetupMenu;
    internal ClSetupAdr SetupAdr;
    internal ClAdrEingabe AdrEntry;
    internal ClDelAdr DelAdr;
    internal ClDelAdrNo DelAdrNo;
    internal ClDelAdrBest DelAdrConfirm;
    internal ClGroupEingabe GroupEntry;
    internal ClDelGroup DelGroup;
    internal ClDelGroupNo DelGroupNo;
    internal ClDelGroupBest DelGroupConfirm;
    internal ClSetupContrast SetupContrast;
    internal ClSetupBrightness SetupBrightness;
    internal ClSetupMMSIInfo SetupMmsiInfo;
    internal ClSetupOffsetTime SetupOffsetTime;
    internal ClRCVEinfach RcvSimple;
    internal ClRCVAckn RcvAckn;
    internal ClRCVPosRequest RcvPosRequest;
    internal ClSendCallPosRequest SendCallPosRequest;
    internal ClRCVDistress RcvDistress;
    internal DataHandler dataHandler;
    /// <summary>
    /// Screen now shown; it is null while off, and ButtonEingabe then ignores keys.
    /// </summary>
    internal ScreenBase CurrentScreen;
    /// <summary>
    /// RenbelixCall is the call sent by TimerController.SendCall. RenbelixCallIncoming is the call
    /// last opened on a receive screen. RenbelixCallOutgoing is the distress call sent by
    /// StartDistress.
    /// </summary>
    internal ClRenbelixCall RenbelixCall;
    internal ClRenbelixCall RenbelixCallIncoming;
    internal ClRenbelixCall RenbelixCallOutgoing;
    internal ClRenbelixSetupContainer SetupContainer;
    /// <summary>
    /// Ticks every half second; TimerController.IsRefreshActive is false while this timer is
    /// enabled.
    /// </summary>
    internal Timer BlinkTimer;
    internal Timer RefreshTimer;
    private bool powerOn;
    internal IDS100 Ds100Control;
    internal IFormM503 FormM503;
    internal RenbelixDisplayProxy DisplayProxy;
    public ClSoundfunktion SoundFunction;
    internal IUkwM503RENBELIXControl UkwRenbelixControl;
    internal TimerController TimerController;
    /// <summary>
    /// Last accepted call and a running count of accepted calls, both set by Empfange.
    /// </summary>
    private ClRenbelixCall lastCall;
    private int callCounter;

    public bool PowerOn
    {
        get
        {
            return powerOn;
        }
        set
        {
            powerOn = value;
            // The display proxy uses 1 and 0, and draws nothing at 0.
            DisplayProxy.PowerOn = (short)(value ? 1 : 0);
            if (value)
            {
                // Switching on always starts at the start page.
                this.ShowScreen(ref StartPage);
                RefreshTimer.Start();
            }
            else
            {
                // Switching off: CurrentScreen becomes null, so keys are ignored. The refresh
                // timer, distress sending and alarm stop, then the display is blanked.
                CurrentScreen?.DeActivate();
                CurrentScreen = null;
                RefreshTimer.Stop();
                TimerController.StopDistress();
                SoundFunction.StopAlarm();
                DisplayProxy.Loesche();
            }
        }
    }

    public RenbelixController(IDS100 ds100, IFormM503 formM503, ClRenbelixSetupContainer setupContainer, IUkwM503RENBELIXControl ukwControl, ClSoundfunktion soundFunction)
    {
        // A local copy is needed because this cannot be passed by ref in a class; every screen
        // receives the controller through it.
        RenbelixController funk = this;
        Ds100Control = ds100;
        FormM503 = formM503;
        SetupContainer = setupContainer;
        UkwRenbelixControl = ukwControl;
        SoundFunction = soundFunction;
        // Created before the screens, so the proxy, the timers and the setup are already set when
        // each screen is constructed.
        DisplayProxy = new RenbelixDisplayProxy(ds100, setupContainer);
        TimerController = new TimerController(this);
        BlinkTimer = new Timer { Interval = 500 };
        RefreshTimer = new Timer { Interval = 1000 };
        // Only the start page is redrawn each second; other screens stay as they were drawn.
        RefreshTimer.Tick += (s, e) => { if (CurrentScreen == StartPage) StartPage.Draw(); };
        MainMenu = new ClHauptmenu(ref funk);
        StartPage = new ClStartseite(ref funk);
        ScreenHandler = new ChannelScreen(ref funk);
        CallChannel = new ClCallChannel(ref funk);
        RenbelixPosition = new ClRenbelixPosition(ref funk);
        RenbelixTime = new ClRenbelixZeit(ref funk);
        IndCallMenu = new ClIndCallMenu(ref funk);
        IndCallMmsi = new ClIndCallMMSI(ref funk);
        IndCallPriority = new ClIndCallPriority(ref funk);
        IndAcknMenu = new ClIndACKNMenu(ref funk);
        IndAcknMmsiList = new ClIndACKNMMSIList(ref funk);
        IndAcknAble = new ClIndACKNAble(ref funk);
        IndAcknReason = new ClIndACKNReason(ref funk);
        IndAcknChannel = new ClIndACKNChannel(ref funk);
        GroupCallMenu = new ClGroupCallMenu(ref funk);
        GroupCallMmsi = new ClGroupCallMMSI(ref funk);
        GroupCallPriority = new ClGroupCallPriority(ref funk);
        AllShipsPriority = new ClAllShipsPriority(ref funk);
        PosRequestMenu = new ClPosRequestMenu(ref funk);
        PosRequestMmsi = new ClPosRequestMMSI(ref funk);
        RecCallsMenu = new ClRecCallsMenu(ref funk);
        RecCallsDistr = new ClRecCallsDistr(ref funk);
        RecCallsOther = new ClRecCallsOther(ref funk);
        RecCallsNo = new ClRecCallsNo(ref funk);
        RecCallsDistrInfo = new ClRecCallsDistrInfo(ref funk);
        RecCallsOtherInfo = new ClRecCallsOtherInfo(ref funk);
        DistrCallMenu = new ClDistrCallMenu(ref funk);
        DistrCallPos = new ClDistrCallPos(ref funk);
        DistrCallTime = new ClDistrCallZeit(ref funk);
        DistrCallSend = new ClDistrCallSend(ref funk);
        DistrCallSending = new ClDistrCallSending(ref funk);
        SetupMenu = new ClSetupMenu(ref funk);
        SetupAdr = new ClSetupAdr(ref funk);
        AdrEntry = new ClAdrEingabe(ref funk);
        DelAdr = new ClDelAdr(ref funk);
        DelAdrNo = new ClDelAdrNo(ref funk);
        DelAdrConfirm = new ClDelAdrBest(ref funk);
        GroupEntry = new ClGroupEingabe(ref funk);
        DelGroup = new ClDelGroup(ref funk);
        DelGroupNo = new ClDelGroupNo(ref funk);
        DelGroupConfirm = new ClDelGroupBest(ref funk);
        SetupContrast = new ClSetupContrast(ref funk);
        SetupBrightness = new ClSetupBrightness(ref funk);
        SetupMmsiInfo = new ClSetupMMSIInfo(ref funk);
        SetupOffsetTime = new ClSetupOffsetTime(ref funk);
        RcvSimple = new ClRCVEinfach(ref funk);
        RcvAckn = new ClRCVAckn(ref funk);
        RcvPosRequest = new ClRCVPosRequest(ref funk);
        SendCallPosRequest = new ClSendCallPosRequest(ref funk);
        RcvDistress = new ClRCVDistress(ref funk);
        dataHandler = new DataHandler(ref funk);
    }

    /// <summary>zeigt das Menue: das bisherige wird deaktiviert, das neue aktiviert und gezeichnet</summary>
    internal void ShowScreen(ref ScreenBase screen)
    {
        // Showing the current screen again does not deactivate it; it is only activated and drawn
        // again.
        if (CurrentScreen != null && CurrentScreen != screen)
        {
            CurrentScreen.DeActivate();
        }
        CurrentScreen = screen;
        // The cursor is switched off before Activate runs.
        DisplayProxy.CursorON = false;
        screen.Activate();
        // If Activate switched to another screen, CurrentScreen has changed and this screen is not
        // drawn.
        if (CurrentScreen == screen)
        {
            screen.Draw();
        }
    }

    /// <summary>Position und Zeit kommen vom angeschlossenen GPS</summary>
    internal bool HasGpsPosition()
    {
        return FormM503.IsGPSConnected();
    }

    /// <summary>eine Taste des DS100; DISTRESS 5 s loest aus jedem Menue den Seenotalarm aus</summary>
    internal void ButtonEingabe(eUkwRenbelixButtons b)
    {
        // Keys are ignored while off or when no screen is shown.
        if (!PowerOn || CurrentScreen == null)
        {
            return;
        }
        if (b == eUkwRenbelixButtons.B_DISTRESS_5S)
        {
            // On the distress-send screen, the call being prepared, with its chosen nature, is
            // kept. From any other screen a new Undesignated distress call is made.
            if (CurrentScreen != DistrCallSend)
            {
                RenbelixCallOutgoing = new ClCallDistress();
                RenbelixCallOutgoing.Nature = DistressNat_list.Undesignated;
            }
            // A call without a position is given the setup's position through SetzeNeuePos.
            if (RenbelixCallOutgoing.Position.NullData)
            {
                RenbelixCallOutgoing.Position.SetzeNeuePos(SetupContainer.RenbelixSetup.Position);
            }
            // The key is not passed on to the current screen.
            this.ShowScreen(ref DistrCallSending);
            return;
        }
        CurrentScreen.ButtonEingabe(b);
    }

    /// <summary>
    /// Verteiler der empfangenen Rufe: angenommen werden Rufe an die eigene MMSI, an eine Gruppe des Gruppenbuchs,
    /// an alle Schiffe und Seenotrufe; sie kommen in den Speicher, das DS100 zeigt sie mit Alarm an.
    /// </summary>
    internal void Empfange(ClRenbelixCall ruf)
    {
        ClRenbelixSetup setup = SetupContainer.RenbelixSetup;
        // Calls are dropped while off, and so is any call whose sender is the own MMSI, so the
        // device ignores its own transmissions.
        if (!PowerOn || ruf.MMSI_Sender == setup.MMSI)
        {
            return;
        }
        bool anGruppe = false;
        for (int i = 0; i < setup.GroupID.Length; i++)
        {
            // Every group-book entry is checked; one match is enough.
            anGruppe |= setup.GroupID[i] == ruf.MMSI_Empfaenger;
        }
        // Calls of these three types are accepted whatever their receiver.
        bool seenot = ruf.CallType == Calltype_List.Distress || ruf.CallType == Calltype_List.DistressACKN || ruf.CallType == Calltype_List.DistressRelay;
        // Accepted calls are those to the own MMSI, to a group number or to receiver 0, and
        // distress-type calls. Anything else returns here before it is counted.
        if (!(ruf.MMSI_Empfaenger == setup.MMSI || anGruppe || ruf.MMSI_Empfaenger == 0 || seenot))
        {
            return;
        }
        // Updated for every accepted call, including calls that are only stored during the own
        // distress sending.
        lastCall = ruf;
        callCounter++;
        // While the own distress is being sent, calls are only stored. The exception is a distress
        // acknowledgement naming this ship, which continues below and stops the sending.
        if (CurrentScreen == DistrCallSending && !(ruf.CallType == Calltype_List.DistressACKN && ruf.MMSI_DistrShip == setup.MMSI))
        {
            // waehrend des eigenen Seenotalarms: nur speichern, der Alarm laeuft weiter
            (seenot ? setup.RufeDistr : setup.RufeOther).Add(ruf);
            return;
        }
        RenbelixCallIncoming = ruf;
        // Eight lines, matching RenbelixDisplayProxy.MaxZeilen.
        string[] text = new string[8];
        text[0] = "- RCV " + ruf.GetCallType + " -";
        text[1] = "";
        text[2] = "From: " + setup.ResolveMmsi(ruf.MMSI_Sender);
        text[3] = ruf.Priority.ToString();
        text[4] = "CH" + ruf.Channel.ToString().PadLeft(2, '0');
        text[5] = "";
        text[6] = "";
        text[7] = " <CLRäExit / ENTäOK>";
        if (seenot)
        {
            setup.RufeDistr.Add(ruf);
            text[3] = "ID: " + setup.ResolveMmsi(ruf.MMSI_DistrShip);
            text[4] = ruf.GetNatureAsStr();
            // Without position data, the Lat line reads "No position data" and the Lon line is
            // blank.
            text[5] = ruf.Position.NullData ? "No position data" : "Lat " + ruf.Position.Breite.ToString();
            text[6] = ruf.Position.NullData ? "" : "Lon " + ruf.Position.Laenge.ToString();
            text[7] = " <CLRäStop alarm>";
            // An acknowledgement of this ship's own distress stops the repeated sending and the
            // distress timer.
            if (ruf.CallType == Calltype_List.DistressACKN && ruf.MMSI_DistrShip == setup.MMSI)
            {
                DistrCallSending.StopDistressVersenden();
                TimerController.StopDistress();
            }
            RcvDistress.SetText(text);
            RcvDistress.Zeile7 = " <CLRäExit / ENTäCH16>";
            RcvDistress.ZweimalCLR = true;
            SoundFunction.Alarm(eM503Sound.DistressEmpfang);
            this.ShowScreen(ref RcvDistress);
            return;
        }
        // Every non-distress call goes to RufeOther. Individual calls are stored in RufeInd as
        // well, so they appear in both memories.
        setup.RufeOther.Add(ruf);
        switch (ruf.CallType)
        {
            case Calltype_List.Individual:
                setup.RufeInd.Add(ruf);
                text[7] = " <CLRäExit / ENTäACK>";
                RcvAckn.SetText(text);
                SoundFunction.Alarm(eM503Sound.Beep1s);
                this.ShowScreen(ref RcvAckn);
                break;
            case Calltype_List.PosReq:
                SoundFunction.Alarm(eM503Sound.Beep1s);
                this.ShowScreen(ref RcvPosRequest);
                break;
            default:
                if (ruf.CallType == Calltype_List.PosReqAckn)
                {
                    text[4] = ruf.Position.NullData ? "No position data" : "Lat " + ruf.Position.Breite.ToString();
                    text[5] = ruf.Position.NullData ? "" : "Lon " + ruf.Position.Laenge.ToString();
                }
                else if (ruf.CallType == Calltype_List.IndAckn)
                {
                    // Shows "Able to comply", or "Unable: " followed by the reason's enum name.
                    text[5] = ruf.Comply == Comply_List.Able ? "Able to comply" : "Unable: " + ruf.Reason.ToString();
                }
                RcvSimple.SetText(text);
                // ChannelChanging is false only for a position report.
                RcvSimple.ChannelChanging = ruf.CallType != Calltype_List.PosReqAckn;
                SoundFunction.Alarm(eM503Sound.Beep1s);
                this.ShowScreen(ref RcvSimple);
                break;
        }
    }
}
