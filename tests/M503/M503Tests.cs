using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CommonLib.Attributes;
using FunkCommon;
using FunkCommon.Renbelix;
using M503;
using MisaTor;
using MisaTor.Advanced;
using MisaTor.M503DS100;
using MisaTor.PaintControls.Display;
using Xunit;

namespace SrcTutor.Tests.M503
{
    /// <summary>
    /// The M503/DS100 as the device list creates it; the DS100 menus driven through the panel's key events,
    /// read back from the panel's display.
    /// </summary>
    public sealed class M503Tests : IDisposable
    {
        private const int EigeneMmsi = 211000000;
        private readonly NewM503 geraet;
        private readonly List<RenbelixCall> gesendet = new List<RenbelixCall>();
        private readonly List<global::Aufgaben.AufgabenEreignisEventArgs> ereignisse = new List<global::Aufgaben.AufgabenEreignisEventArgs>();
        private readonly System.Threading.SynchronizationContext context = System.Threading.SynchronizationContext.Current; // the form installs the WinForms context on this thread

        public M503Tests()
        {
            LicenseRadioMode.Init(LicenseRadioModeType.Src | LicenseRadioModeType.DISTRESSONLY, LicenseRadioModeType.Src, "SrcTutor", "");
            Type typ = typeof(NewM503).Assembly.GetTypes()
                .Single(t => t.GetCustomAttributes(typeof(FunkModel), false).Cast<FunkModel>().Any(a => a.ModelName == "M503/DS100"));
            geraet = (NewM503)Activator.CreateInstance(typ);
            geraet.Mmsi = new Mmsi(EigeneMmsi);
            geraet.DataSended += (s, daten) => gesendet.Add((RenbelixCall)daten);
            geraet.AufgabenEreignis += (s, e) => ereignisse.Add(e);
            geraet.Show();
        }

        public void Dispose()
        {
            geraet.Close();
            geraet.Dispose();
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
        }

        private RenbelixController Controller => (RenbelixController)typeof(NewM503).GetField("windowManeger", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(geraet);

        private static void Ereignis(object panel, string name, int ms = 100)
        {
            var handler = (EventHandler<TimedEventArgs>)panel.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel);
            handler?.Invoke(panel, new TimedEventArgs(ms));
        }

        /// <summary>DS100 keys by name: digits, "ENT", "CLR", "CALL", "UP", "DOWN", "A" (Aa key)</summary>
        private void Tasten(params string[] tasten)
        {
            var namen = new Dictionary<string, string> { { "ENT", "PushedENT" }, { "CLR", "PushedCLR" }, { "CALL", "PushedCALL" }, { "UP", "PushedUp" }, { "DOWN", "PushedDown" }, { "A", "Pushed_Aa" } };
            foreach (string taste in tasten.SelectMany(t => t.Length > 1 && t.All(char.IsDigit) ? t.Select(c => c.ToString()) : new[] { t }))
            {
                Ereignis(geraet.ControlDS100, namen.TryGetValue(taste, out string name) ? name : "Pushed_" + taste);
            }
        }

        private void Einschalten()
        {
            Ereignis(geraet.ControlM503, "PushedPower");
        }

        private static string[] Anzeige(IDisplay display)
        {
            var page = (DPageControl)typeof(LcdDisplayIcomLegacy).GetField("page", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(display);
            return page.Controls.OfType<RasterControl>().Select(r => r.Title ?? "").ToArray();
        }

        private string[] DS100 => Anzeige(geraet.ControlDS100.Display);

        private void Empfange(RenbelixCall ruf)
        {
            geraet.ReceiveData(ruf);
        }

        [Fact]
        public void Window_OpensWithPanel_PowerSwitchesBothUnits()
        {
            Assert.Contains(geraet.CtrlFunk, geraet.Controls.Cast<System.Windows.Forms.Control>());
            Assert.False(geraet.IsPowerOn);
            var modell = (FunkModel)Attribute.GetCustomAttribute(geraet.GetType(), typeof(FunkModel));
            Assert.Equal("M503 UKW-Seefunkgerät mit DS100 DSC-Controller", modell.FullModelName);

            Einschalten();
            Assert.True(geraet.IsPowerOn);
            Assert.Equal("-VHF RENBELIX CONTROLLER-", DS100[0]);
            Assert.Equal("CH 16", Anzeige(geraet.ControlM503.Display)[0]);

            Einschalten();
            Assert.False(geraet.IsPowerOn);
            Assert.All(DS100, zeile => Assert.Equal("", zeile));
        }

        [Theory]
        [InlineData(LicenseRadioModeType.Src | LicenseRadioModeType.DISTRESSONLY, " <Input position>")]
        [InlineData(LicenseRadioModeType.Src, " <Select a subject>")]
        public void StartPageAndMainMenu_ReactToKeys(LicenseRadioModeType lizenz, string nachEnt)
        {
            LicenseRadioMode.Init(lizenz, LicenseRadioModeType.Src, "SrcTutor", "");
            Einschalten();
            Assert.Equal("     No position data", DS100[6]);

            Tasten("CALL");
            Assert.Equal(" <Select a subject>", DS100[0]);
            Assert.Equal(">Entry position/time", DS100[2]);
            Tasten("DOWN");
            Assert.Equal(" Entry position/time", DS100[2]);
            Assert.Equal(">Individual call", DS100[3]);
            Tasten("UP", "ENT");
            Assert.Equal(nachEnt, DS100[0]);
            Assert.Equal(lizenz == LicenseRadioModeType.Src ? " Not available" : " Lat:", DS100[2]);

            Tasten("CLR");
            Assert.Equal(lizenz == LicenseRadioModeType.Src ? "-VHF RENBELIX CONTROLLER-" : " <Select a subject>", DS100[0]);
        }

        [Theory]
        [InlineData(new[] { "DOWN", "ENT", "ENT", "211234560", "ENT", "DOWN", "ENT", "72", "ENT", "ENT" }, eRenbelixCallTyp.Individual, "211234560", ePriority.Safety, 72)]
        [InlineData(new[] { "DOWN", "DOWN", "ENT", "ENT", "12345678", "ENT", "ENT", "ENT", "ENT" }, eRenbelixCallTyp.GroupCall, "012345678", ePriority.Routine, 16)]
        [InlineData(new[] { "DOWN", "DOWN", "DOWN", "ENT", "DOWN", "DOWN", "ENT", "ENT" }, eRenbelixCallTyp.AllShipsCall, "", ePriority.Urgency, 16)]
        [InlineData(new[] { "DOWN", "DOWN", "DOWN", "DOWN", "ENT", "ENT", "211234560", "ENT", "ENT" }, eRenbelixCallTyp.PositionRequest, "211234560", ePriority.Routine, 16)]
        public void Calls_ComposedAndSent_ReachTheOutput(string[] tasten, eRenbelixCallTyp typ, string an, ePriority prio, int kanal)
        {
            Einschalten();
            Tasten("CALL");
            Tasten(tasten);

            RenbelixCall ruf = Assert.Single(gesendet);
            Assert.Equal(typ, ruf.Typ);
            Assert.Equal(new Mmsi(EigeneMmsi), ruf.MmsiSender);
            Assert.Equal(new Mmsi(an), ruf.MmsiEmpfaenger);
            Assert.Equal(prio, ruf.Priority);
            Assert.Equal(kanal, ruf.Channel);
            Assert.Same(ruf, ereignisse.Single(e => e.InfoTyp == global::Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.RenbelixCallGesendet).Daten);
            Assert.Equal("-VHF RENBELIX CONTROLLER-", DS100[0]);
        }

        [Theory]
        [InlineData(new[] { "ENT", "ENT", "ENT", "ENT", "ENT" }, eIndAckn.Able, eNoComplyReason.NoReason)]
        [InlineData(new[] { "ENT", "ENT", "DOWN", "ENT", "DOWN", "DOWN", "ENT", "ENT" }, eIndAckn.Unable, eNoComplyReason.Busy)]
        public void ReceivedIndividualCall_IsAcknowledged(string[] tasten, eIndAckn ackn, eNoComplyReason grund)
        {
            Einschalten();
            Empfange(new CallIndividual(ePriority.Routine, 72) { MmsiSender = new Mmsi(211999990), MmsiEmpfaenger = new Mmsi(EigeneMmsi) });
            Assert.Equal(" <CLRäExit / ENTäACK>", DS100[7]);

            Tasten(tasten);

            var antwort = Assert.IsType<CallIndividualAckn>(Assert.Single(gesendet));
            Assert.Equal(ackn, antwort.Ackn);
            Assert.Equal(grund, antwort.Reason);
            Assert.Equal(new Mmsi(211999990), antwort.MmsiEmpfaenger);
            Assert.Equal(72, antwort.Channel);
        }

        [Fact]
        public void Distress_NaturePositionSend_ResendTimer()
        {
            Einschalten();
            Tasten("CALL", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "ENT");
            Assert.Equal(" <Select a nature>", DS100[0]);
            Tasten("DOWN", "ENT", "5230", "A", "01320", "A", "ENT", "1230", "ENT");
            Assert.Equal("      Fire, Explosion", DS100[4]);
            Assert.Equal("     Lat    52°30'N", DS100[6]);

            Ereignis(geraet.ControlDS100, "PushedDistress", 5000);
            var notruf = Assert.IsType<CallDistress>(Assert.Single(gesendet));
            Assert.Equal(eDistressNature.Fire, notruf.Nature);
            Assert.Equal(new Mmsi(EigeneMmsi), notruf.MmsiDistress);
            Assert.Equal(52, notruf.Position.BreiteGrad);
            Assert.Equal(13, notruf.Position.LaengeGrad);
            Assert.Equal("<Distress alert", DS100[0]);

            // the burst ends, then the resend timer (150..240 s) sends the alert again
            var sending = Controller.DistrCallSending;
            var sendenTimer = (System.Windows.Forms.Timer)typeof(ClDistrCallSending).GetField("mySendenTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sending);
            Assert.True(sendenTimer.Enabled);
            Assert.InRange(sendenTimer.Interval, 150000, 240000);
            Tick((System.Windows.Forms.Timer)typeof(TimerController).GetField("slowTimer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Controller.TimerController));
            Tick(sendenTimer);
            Assert.Equal(2, gesendet.OfType<CallDistress>().Count(r => r.Typ == eRenbelixCallTyp.Distress));

            Tasten("CLR");
            Assert.IsType<CallDistressACKN>(gesendet.Last());
            Assert.False(sendenTimer.Enabled);
        }

        private static void Tick(System.Windows.Forms.Timer timer)
        {
            typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(timer, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ReceivedCalls_Alert_Memory_List()
        {
            Einschalten();
            Empfange(new CallAllShips { MmsiSender = new Mmsi(211999990), Channel = 6 });
            Assert.Equal("From: 211999990", DS100[2]);
            Assert.True(Controller.SoundFunction.IsAlarm);
            Tasten("ENT");
            Assert.False(Controller.SoundFunction.IsAlarm);
            Assert.Equal(6, geraet.ActualChannel);
            Assert.Contains(ereignisse, e => e.InfoTyp == global::Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.UkwChannelChanged && (int)e.Daten == 6);

            Tasten("CALL", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "ENT", "DOWN", "ENT");
            Assert.StartsWith(" 1:", DS100[2].Substring(1));
            Tasten("ENT");
            Assert.Equal(" <Message content>", DS100[0]);
            Assert.Equal(" 211999990", DS100[3]);
            Tasten("A");
            Assert.Equal(" No message", DS100[2]);
        }

        [Theory]
        [InlineData(EigeneMmsi, true)]
        [InlineData(244000000, false)]
        [InlineData(0, true)]
        public void ReceivedCall_OnlyForOwnAddressOrAllShips(int an, bool angenommen)
        {
            Einschalten();
            Empfange(new CallIndividual(ePriority.Routine, 8) { MmsiSender = new Mmsi(211999990), MmsiEmpfaenger = an == 0 ? Mmsi.CreateAllStation() : new Mmsi(an) });
            Assert.Equal(angenommen ? 1 : 0, ((ClRenbelixSetup)geraet.Einstellungen).RufeOther.Anzahl);
            Assert.Equal(angenommen, DS100[0].StartsWith("- RCV"));
        }

        [Theory]
        [InlineData(new[] { "5230", "A", "01320", "A", "ENT", "1230", "ENT" }, " <Select a subject>")]
        [InlineData(new[] { "9530", "A", "01320", "A", "ENT" }, " <Input position>")]
        [InlineData(new[] { "5260", "A", "01320", "A", "ENT" }, " <Input position>")]
        [InlineData(new[] { "5230", "A", "01320", "A", "ENT", "2530", "ENT" }, " <Input UTC time>")]
        public void PositionAndTime_ManualEntry(string[] tasten, string danach)
        {
            Einschalten();
            Tasten("CALL", "ENT");
            Tasten(tasten);
            Assert.Equal(danach, DS100[0]);
            if (danach == " <Select a subject>")
            {
                Tasten("CLR");
                Assert.Equal("MNL: UTC    12:30", DS100[5]);
                Assert.Equal("     Lat    52°30'N", DS100[6]);
                Assert.Equal("     Lon   013°20'E", DS100[7]);
                Assert.Equal(52, Assert.IsType<Position>(ereignisse.Last(e => e.InfoTyp == global::Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.Position_von_Funkgeraet).Daten).BreiteGrad);
            }
            else
            {
                Assert.True(((ClRenbelixSetup)geraet.Einstellungen).Position.Zeit.NullData);
            }
        }

        private void ZumSetup()
        {
            Einschalten();
            Tasten("CALL", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "DOWN", "ENT");
            Assert.Equal(">Address ID", DS100[2]);
        }

        [Fact]
        public void Setup_AddressAndGroupBook_AddDelete()
        {
            var setup = (ClRenbelixSetup)geraet.Einstellungen;
            ZumSetup();
            Tasten("CALL", "ENT", "211234560", "A", "ENT");
            Assert.Equal(211234560, setup.AdressID[0]);
            Assert.Equal("A", setup.AdressID.get_Name(0));
            Tasten("DOWN", "DOWN", "ENT", "12345678", "A", "A", "ENT");
            Assert.Equal(12345678, setup.GroupID[0]);
            Assert.Equal("B", setup.GroupID.get_Name(0));

            Tasten("UP", "ENT", "ENT");
            Assert.Equal("     211234560", DS100[3]);
            Tasten("ENT");
            Assert.Equal(0, setup.AdressID.Length);
            Tasten("DOWN", "DOWN", "ENT", "ENT", "ENT");
            Assert.Equal(0, setup.GroupID.Length);
        }

        [Theory]
        [InlineData(new[] { "A", "0230", "ENT" }, -2, 30, " <Select a subject>")]
        [InlineData(new[] { "1300", "ENT" }, 0, 0, " <Offset time>")]
        public void Setup_OffsetTime(string[] tasten, int stunde, int minute, string danach)
        {
            ZumSetup();
            Tasten("DOWN", "CALL");
            Tasten(tasten);
            var offset = ((ClRenbelixSetup)geraet.Einstellungen).OffsetTime;
            Assert.Equal(stunde, offset.Hour);
            Assert.Equal(minute, offset.Minute);
            Assert.Equal(danach, DS100[0]);
        }

        [Theory]
        [InlineData(2, "7", 7)]
        [InlineData(3, "3", 3)]
        public void Setup_BrightnessAndContrast(int eintrag, string stufe, int erwartet)
        {
            ZumSetup();
            for (int i = 0; i < eintrag; i++)
            {
                Tasten("DOWN");
            }
            Tasten("CALL", stufe, "ENT");
            Tasten("CALL", "1", "CLR");                                 // preview, then exit: the level stays
            var setup = (ClRenbelixSetup)geraet.Einstellungen;
            Assert.Equal(erwartet, eintrag == 2 ? setup.Brightness : setup.Contrast);
            if (eintrag == 2)
            {
                Assert.Equal(erwartet * LcdDisplayICOM.MaxLevel / 8, ((LcdDisplayIcomLegacy)geraet.ControlDS100.Display).LightLevel);
            }
        }

        [Fact]
        public void Setup_MmsiCheck_ShowsOwnMmsi()
        {
            ZumSetup();
            Tasten("DOWN", "DOWN", "DOWN", "DOWN", "CALL");
            Assert.Equal(" <MMSI check>", DS100[0]);
            Assert.Equal(" " + EigeneMmsi, DS100[2]);
        }
    }
}
