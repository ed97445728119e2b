using System;
using System.Linq;
using FunkCommon;
using FunkCommon.Renbelix;
using Xunit;
using RPosition = FunkCommon.Renbelix.Position;

namespace SrcTutor.Tests.FunkCommonTests
{
    public class RenbelixCallTests
    {
        // Display text of each VHF DSC call
        [Theory]
        [InlineData(eRenbelixCallTyp.Individual, "Individual Call", "To ID:        211000010")]
        [InlineData(eRenbelixCallTyp.GroupCall, "Group Call", "Channel:      72")]
        [InlineData(eRenbelixCallTyp.AllShipsCall, "All Ships Call", "Priority:     Safety")]
        [InlineData(eRenbelixCallTyp.Distress, "Distress Call", "Nature:       Fire/Explosion")]
        [InlineData(eRenbelixCallTyp.DistressACKN, "Distress ACKN", "Distress ID:  211000020")]
        [InlineData(eRenbelixCallTyp.DistressRelay, "Distress Relay", "Position:     53°30.50'N 008°15.00'E 12:34 UTC")]
        [InlineData(eRenbelixCallTyp.PositionRequest, "Position Request", "Sender ID:    211000020")]
        public void ToString_ShowsTypeAndFields(eRenbelixCallTyp typ, string ersteZeile, string zeile)
        {
            RenbelixCall call = typ == eRenbelixCallTyp.Individual ? new CallIndividual(ePriority.Routine, 72)
                : typ == eRenbelixCallTyp.GroupCall ? new CallGroup()
                : typ == eRenbelixCallTyp.AllShipsCall ? new CallAllShips { Priority = ePriority.Safety }
                : typ == eRenbelixCallTyp.Distress ? new CallDistress { Nature = eDistressNature.Fire }
                : typ == eRenbelixCallTyp.DistressACKN ? new CallDistressACKN()
                : typ == eRenbelixCallTyp.DistressRelay ? new CallDistressRelay()
                : (RenbelixCall)new CallPositionRequest();
            call.MmsiSender = new Mmsi("211000020");
            call.MmsiEmpfaenger = new Mmsi("211000010");
            call.Channel = 72;
            if (call is CallDistress distress)
            {
                distress.MmsiDistress = new Mmsi("211000020");
                distress.Position = new RPosition { BreiteGrad = 53, BreiteMin = 30, BreiteDecimal = 0.5m, LaengeGrad = 8, LaengeMin = 15, Zeit = new DateTime(2024, 1, 1, 12, 34, 0) };
            }

            var zeilen = call.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);

            Assert.Equal(typ, call.Typ);
            Assert.Equal(ersteZeile, zeilen[0]);
            Assert.Contains(zeile, zeilen);
        }

        [Fact]
        public void Individual_ToCoastStation_ChannelIsSetByCoastStation()
        {
            var call = new CallIndividual { MmsiEmpfaenger = new Mmsi("002111240") };

            Assert.Contains("Von der KüFuSt festgelegt", call.ToString());
        }

        [Theory]
        [InlineData("002110010", true, false, true)]
        [InlineData("021100010", false, true, false)]
        [InlineData("211000010", false, false, true)]
        [InlineData("", false, false, false)]
        public void Mmsi_Kinds(string nr, bool kuFuSt, bool group, bool individual)
        {
            var mmsi = new Mmsi(nr);

            Assert.Equal(kuFuSt, mmsi.IsKuFuSt());
            Assert.Equal(group, mmsi.IsGroup());
            Assert.Equal(individual, mmsi.IsIndividual());
            Assert.Equal(nr.Length == 0, mmsi.IsEmpty());
        }

        // Random exercise calls and automatic answers
        [Theory]
        [InlineData(eRenbelixCallTyp.AllShipsCall)]
        [InlineData(eRenbelixCallTyp.Distress)]
        [InlineData(eRenbelixCallTyp.DistressRelayACKN)]
        [InlineData(eRenbelixCallTyp.GeographicCall)]
        [InlineData(eRenbelixCallTyp.Individual)]
        [InlineData(eRenbelixCallTyp.PositionRequestAckn)]
        public void Creator_GetRenbelixCall_MakesRequestedType(eRenbelixCallTyp typ)
        {
            var call = RenbelixCallCreator.GetRenbelixCall(typ, new Mmsi("211000010"));

            Assert.Equal(typ, call.Typ);
            Assert.False(call.MmsiSender.IsEmpty());
            Assert.False(string.IsNullOrEmpty(call.ToString()));
        }

        [Fact]
        public void Creator_AnswersIndividualAndDistress_NotAllShips()
        {
            var individual = RenbelixCallCreator.GetIndividual(new Mmsi("211000010"));
            var answer = RenbelixCallCreator.CreateAnswerIfPossible(individual);
            var distressAnswer = RenbelixCallCreator.CreateAnswerIfPossible(RenbelixCallCreator.GetDistressCall());

            Assert.Equal(eRenbelixCallTyp.IndividualACKN, answer.Typ);
            Assert.Equal(individual.MmsiSender, answer.MmsiEmpfaenger);
            Assert.Equal(new Mmsi("211000010"), answer.MmsiSender);
            Assert.Equal(eRenbelixCallTyp.DistressACKN, distressAnswer.Typ);
            Assert.True(distressAnswer.MmsiSender.IsKuFuSt());
            Assert.Null(RenbelixCallCreator.CreateAnswerIfPossible(RenbelixCallCreator.GetAllShipsCall()));
        }

        // MF/HF DSC calls
        [Fact]
        public void GwKw_IndividualCall_UsesKhzChannelsAndIsAnswered()
        {
            var call = GwKwRenbelixCallCreator.GetRenbelixCall(eRenbelixCallTyp.Test, new Mmsi("211000010"));
            var answer = GwKwRenbelixCallCreator.CreateAnswerIfPossible(call);
            var text = GwKwCallDisplayHelper.CreateDescription(call);

            Assert.Contains(call.TxRenbelixFrequency, new[] { 2189500, 4208000, 6312500, 8415000, 12577500, 16805000 });
            Assert.True(call.RxWorkFrequency > 4000000);
            Assert.Equal(eRenbelixCallTyp.TestAckn, answer.CallType);
            Assert.Equal(call.Sender, answer.Destination);
            Assert.Contains("Type: Test", text);
            Assert.Contains("To: 211000010", text);
            Assert.Contains("Renbelix Frequency: ", text);
        }

        [Fact]
        public void GwKw_Creator_MakesRequestedTypeAndAnswer()
        {
            var mmsi = new Mmsi("211000010");
            foreach (var typ in new[] { eRenbelixCallTyp.PollingRequest, eRenbelixCallTyp.PollingRequestAckn, eRenbelixCallTyp.PositionRequest, eRenbelixCallTyp.PositionRequestAckn })
                Assert.Equal(typ, GwKwRenbelixCallCreator.GetRenbelixCall(typ, mmsi).CallType);
            Assert.Equal(eRenbelixCallTyp.PositionRequestAckn, GwKwRenbelixCallCreator.CreateAnswerIfPossible(GwKwRenbelixCallCreator.GetPositionRequest(mmsi)).CallType);
            Assert.NotEqual(ePriority.Distress, GwKwRenbelixCallCreator.GetIndividual(mmsi).Priority);
        }

        [Fact]
        public void GwKw_Distress_RelayAndDescription()
        {
            var distress = GwKwRenbelixCallCreator.GetDistressCall();
            var relay = GwKwRenbelixCallCreator.CreateDistressRelayOfDistress(distress);
            var text = GwKwCallDisplayHelper.CreateDescription(distress);

            Assert.Contains(distress.TxRenbelixFrequency, new[] { 2187500, 4207500, 6312000, 8414500, 12577000, 16804500 });
            Assert.Contains(distress.TxWorkFrequency, new[] { 2182000, 4125000, 6215000, 8291000, 12290000, 16420000 });
            Assert.Equal(eRenbelixCallTyp.DistressRelay, relay.CallType);
            Assert.Equal(eRenbelixCallTyp.DistressRelayACKN, GwKwRenbelixCallCreator.CreateAnswerIfPossible(relay).CallType);
            Assert.True(relay.Sender.IsKuFuSt());
            Assert.Equal(distress.DistressMmsi, relay.DistressMmsi);
            Assert.Contains("Distress Mmsi: " + distress.DistressMmsi.Nr, text);
            Assert.Contains("To: All Stations", text);
            Assert.Null(GwKwRenbelixCallCreator.CreateDistressRelayOfDistress(GwKwRenbelixCallCreator.GetAllShipsCall()));
        }

        // Licence mode
        [Fact]
        public void LicenseRadioMode_IsAllowed_ByInitMode()
        {
            LicenseRadioMode.Init(LicenseRadioModeType.Src | LicenseRadioModeType.Ubi, LicenseRadioModeType.Src, "Src-Tutor", "");

            Assert.True(LicenseRadioMode.IsAllowed(LicenseRadioModeType.Src));
            Assert.False(LicenseRadioMode.IsAllowed(LicenseRadioModeType.Lrc));
            Assert.Equal("Src-Tutor", LicenseRadioMode.ApplicationDescription);
        }
    }
}
