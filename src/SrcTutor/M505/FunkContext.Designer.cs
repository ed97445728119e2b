using seiten = M505.seiten;

namespace M505;

internal sealed partial class FunkContext
{
    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Die erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void Initialize()
    {
        this.MainMenu = new seiten.RenbelixSeiteHauptmenu(this);
        this.IndCallAcknSelection = new seiten.RenbelixSeiteIndCallAcknAuswahlRuf(this);
        this.IntMainMenu = new seiten.menuInt.IntSeiteHauptmenu(this);
        this.AtisCheck = new seiten.menuAtis.AtisSeiteAtisCheck(this);
        this.NotAllowedByLicense = new seiten.NotAllowedByLicenseSeite(this);
        this.AtisMainMenu = new seiten.menuAtis.AtisSeiteHauptmenu(this);
        this.AtisSetup = new seiten.menuAtis.AtisSeiteSetup(this);
        this.PositionInput = new seiten.RenbelixSeitePositionInput(this);
        this.PositionInputTime = new seiten.RenbelixSeitePositionInputZeit(this);
        this.IndCallSelectAddress = new seiten.RenbelixSeiteIndCallSelectAddress(this);
        this.IndCallMmsiInput = new seiten.RenbelixSeiteIndCallEingabeMmsi(this);
        this.IndCallSelectChannel = new seiten.RenbelixSeiteIndCallSelectCh(this);
        this.IndCallSelectCategory = new seiten.RenbelixSeiteIndCallSelectCategory(this);
        this.IndCallBeforeSend = new seiten.RenbelixSeiteIndCallBeforeSend(this);
        this.IndCallSending = new seiten.RenbelixSeiteIndCallSending(this);
        this.GroupCallSelectChannel = new seiten.RenbelixSeiteGroupCallSelectCh(this);
        this.GroupCallMmsiInput = new seiten.RenbelixSeiteGroupCallEingabeMmsi(this);
        this.GroupCallSelectCategory = new seiten.RenbelixSeiteGroupCallSelectCategory(this);
        this.GroupCallSelectAddress = new seiten.RenbelixSeiteGroupCallSelectAddress(this);
        this.GroupCallBeforeSend = new seiten.RenbelixSeiteGroupCallBeforeSend(this);
        this.GroupCallSending = new seiten.RenbelixSeiteGroupCallSending(this);
        this.PollingSelectAddress = new seiten.RenbelixSeitePollingSelectAddress(this);
        this.PollingBeforeSend = new seiten.RenbelixSeitePollingBeforeSend(this);
        this.PollingMmsiInput = new seiten.RenbelixSeitePollingEingabeMmsi(this);
        this.PollingSending = new seiten.RenbelixSeitePollingSending(this);
        this.PosReportPositionInput = new seiten.RenbelixSeitePosReportPositionInput(this);
        this.PosReportInputTime = new seiten.RenbelixSeitePosReportInputZeit(this);
        this.PosReportSelectAddress = new seiten.RenbelixSeitePosReportSelectAddress(this);
        this.PosReportMmsiInput = new seiten.RenbelixSeitePosReportEingabeMmsi(this);
        this.PosReportBeforeSend = new seiten.RenbelixSeitePosReportBeforeSend(this);
        this.PosReportSending = new seiten.RenbelixSeitePosReportSending(this);
        this.PosReqSelectAddress = new seiten.RenbelixSeitePosReqSelectAddress(this);
        this.PosReqMmsiInput = new seiten.RenbelixSeitePosReqEingabeMmsi(this);
        this.PosReqBeforeSend = new seiten.RenbelixSeitePosReqBeforeSend(this);
        this.PosReqSending = new seiten.RenbelixSeitePosReqSending(this);
        this.ReceivedOther = new seiten.received.RenbelixSeiteReceivedAndere(this);
        this.ReceivedSelection = new seiten.received.RenbelixSeiteReceivedAuswahl(this);
        this.ReceivedDistress = new seiten.received.RenbelixSeiteReceivedDistress(this);
        this.ReceivedNoMessage = new seiten.received.RenbelixSeiteReceivedNoMessage(this);
        this.ReceivedCallDisplay = new seiten.received.RenbelixSeiteReceivedRufAnzeige(this);
        this.ReceiveAllShipsCall = new seiten.receivingCalls.RenbelixSeiteReceiveAllShipsCall(this);
        this.ReceiveDistressCall = new seiten.receivingCalls.RenbelixSeiteReceiveDistressCall(this);
        this.ReceiveIndCall = new seiten.receivingCalls.RenbelixSeiteReceiveIndCall(this);
        this.ReceivePollingReq = new seiten.receivingCalls.RenbelixSeiteReceivePollingReq(this);
        this.ReceivePollingReqAcknSending = new seiten.receivingCalls.RenbelixSeiteReceivePollingReqAcknSending(this);
        this.ReceivePollingReqReply = new seiten.receivingCalls.RenbelixSeiteReceivePollingReqReply(this);
        this.ReceivePosReport = new seiten.receivingCalls.RenbelixSeiteReceivePosReport(this);
        this.ReceivePosReport2 = new seiten.receivingCalls.RenbelixSeiteReceivePosReport2(this);
        this.ReceivePosReportAcknSending = new seiten.receivingCalls.RenbelixSeiteReceivePosReportAcknSending(this);
        this.ReceivePosInfo = new seiten.receivingCalls.RenbelixSeiteReceivePosInfo(this);
        this.ReceivePosReq = new seiten.receivingCalls.RenbelixSeiteReceivePosReq(this);
        this.ReceivePosReqAcknSending = new seiten.receivingCalls.RenbelixSeiteReceivePosReqAcknSending(this);
        this.ReceivePosAckn = new seiten.receivingCalls.RenbelixSeiteReceivePosAckn(this);
        this.ReceiveIndAckn = new seiten.receivingCalls.RenbelixSeiteReceiveIndAckn(this);
        this.ReceiveIndCallAcknSending = new seiten.receivingCalls.RenbelixSeiteReceiveIndCallAcknSending(this);
        this.ReceiveAutoPollingReq = new seiten.receivingCalls.RenbelixSeiteReceiveAutoPollingReq(this);
        this.ReceiveAutoPollingReqAcknSending = new seiten.receivingCalls.RenbelixSeiteReceiveAutoPollingReqAcknSending(this);
        this.ReceiveAutoPosReportAcknSending = new seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReportAcknSending(this);
        this.ReceiveAutoPosReq = new seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReq(this);
        this.ReceiveAutoPosReqAcknSending = new seiten.receivingCalls.RenbelixSeiteReceiveAutoPosReqAcknSending(this);
        this.ReplyBeforeSend = new seiten.RenbelixSeiteReplyBeforeSend(this);
        this.ReplyIndCallAcknSelectAction = new seiten.reply.RenbelixSeiteReplyIndCallAcknSelectAction(this);
        this.IndCallAcknSelectAction = new seiten.RenbelixSeiteIndCallAcknSelectAction(this);
        this.ReplyMenuPollSelection = new seiten.RenbelixSeiteReplyAusMenuPollAuswahlRuf(this);
        this.ReplyMenuPosReportSelection = new seiten.RenbelixSeiteReplyAusMenuPosReportAuswahlRuf(this);
        this.ReplyMenuPosRequestSelection = new seiten.RenbelixSeiteReplyAusMenuPosRequestAuswahlRuf(this);
        this.ReplyMenuBeforeSend = new seiten.RenbelixSeiteReplyAusMenuBeforeSend(this);
        this.ReplyMenuPosRequestInputTime = new seiten.RenbelixSeiteReplyAusMenuPosRequestInputZeit(this);
        this.ReplyMenuPosRequestPositionInput = new seiten.RenbelixSeiteReplyAusMenuPosRequestPositionInput(this);
        this.ReplyMenuSending = new seiten.RenbelixSeiteReplyAusMenuSending(this);
        this.SetupMenu = new seiten.RenbelixSeiteSetup(this);
        this.SetupAddFullId = new seiten.RenbelixSeiteSetupAddFullID(this);
        this.SetupAddIndividualId = new seiten.RenbelixSeiteSetupAddIndividualId(this);
        this.SetupAddGroupId = new seiten.RenbelixSeiteSetupAddGroupId(this);
        this.SetupDelNoId = new seiten.RenbelixSeiteSetupDelNoID(this);
        this.SetupDelIndividual = new seiten.RenbelixSeiteSetupDelIndividual(this);
        this.SetupDelGroup = new seiten.RenbelixSeiteSetupDelGroup(this);
        this.SetupNmea = new seiten.RenbelixSeiteSetupNMEA(this);
        this.SetupMmsiCheck = new seiten.RenbelixSeiteSetupMmsiCheck(this);
        this.SetupOffsetTime = new seiten.RenbelixSeiteSetupOffsetTime(this);
        this.SetupAutoAckn = new seiten.RenbelixSeiteSetupAutoACKN(this);
        this.DistressNaturePage = new seiten.RenbelixSeiteDistressNature(this);
        this.DistressInputTimePage = new seiten.RenbelixSeiteDistressInputZeit(this);
        this.DistressPositionInput = new seiten.RenbelixSeiteDistressPositionInput(this);
        this.DistressAckSending = new seiten.RenbelixSeiteDistressACKSending(this);
        this.DistressSending = new seiten.RenbelixSeiteDistressSending(this);
        this.DistressSending2 = new seiten.RenbelixSeiteDistressSending2(this);
        this.DistressWaitAck = new seiten.RenbelixSeiteDistressWaitAck(this);
        this.SetMode = new seiten.RenbelixSeiteSetMode(this);
        this.SetModeScanType = new seiten.RenbelixSeiteSetModeScanType(this);
        this.SetModeScanTimer = new seiten.RenbelixSeiteSetModeScanTimer(this);
        this.SetModeDualTri = new seiten.RenbelixSeiteSetModeDualTri(this);
        this.SetModeBeep = new seiten.RenbelixSeiteSetModeBeep(this);
        this.SetModeLcdContrast = new seiten.RenbelixSeiteSetModeLCDContrast(this);
        this.SetModeFoghorn = new seiten.RenbelixSeiteSetModeFoghorn(this);
        this.GpsInfo = new seiten.RenbelixSeiteGpsInfo(this);
    }
    #endregion
}
