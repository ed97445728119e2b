using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FunkCommon;
using FunkCommon.FunkShared;
using FunkCommon.GPS;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices.Funk;
using Xunit;
using RPosition = FunkCommon.Renbelix.Position;

namespace SrcTutor.Tests.FunkCommonTests
{
    public class UiTests
    {
        private static T Feld<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        private static void InForm(Control control, Action action)
        {
            using (var form = new Form { ClientSize = new Size(600, 500) })
            {
                form.Controls.Add(control);
                form.Show();
                Application.DoEvents();
                action();
                form.Close();
            }
        }

        // VHF call editor
        [Fact]
        public void RenbelixCallEditControl_SetAndGetCall()
        {
            var editor = new RenbelixCallEditControl();
            var call = new CallDistress
            {
                MmsiSender = new Mmsi("211000020"),
                MmsiDistress = new Mmsi("211000020"),
                Nature = eDistressNature.Sinking,
                Position = new RPosition { BreiteGrad = 54, BreiteMin = 10, BreiteDecimal = 0.25m, LaengeGrad = 7, LaengeMin = 5, LaengeRichtung = RPosition.eLaengeRichtung.W, Zeit = DateTime.Today.AddHours(9).AddMinutes(30) }
            };

            RenbelixCall back = null;
            Exception ohneZeit = null;
            InForm(editor, () =>
            {
                editor.SetRenbelixCall(call);
                back = editor.GetRenbelixCall();
                Feld<Control>(editor, "timePosition").Text = "";
                ohneZeit = Xunit.Record.Exception(() => editor.GetRenbelixCall());
            });

            var distress = Assert.IsType<CallDistress>(back);
            Assert.Equal(new Mmsi("211000020"), distress.MmsiSender);
            Assert.Equal(eDistressNature.Sinking, distress.Nature);
            Assert.Equal(54, distress.Position.BreiteGrad);
            Assert.Equal(0.25m, distress.Position.BreiteDecimal);
            Assert.Equal(RPosition.eLaengeRichtung.W, distress.Position.LaengeRichtung);
            Assert.Equal(30, distress.Position.Zeit.Minute);
            Assert.NotNull(ohneZeit);                              // no all-ships call in place of the distress call
        }

        // MF/HF call editor
        [Fact]
        public void GwKwRenbelixCallEditControl_SetAndGetCall()
        {
            var editor = new GwKwRenbelixCallEditControl();
            var call = GwKwRenbelixCallCreator.GetIndividual(new Mmsi("002111240"));
            call.Sender = new Mmsi("211000020");
            call.Priority = ePriority.Safety;

            GwKwRenbelixCall back = null;
            bool positionRequestToMmsi = false;
            Exception ohneZeit = null;
            InForm(editor, () =>
            {
                editor.SetRenbelixCall(call);
                back = editor.GetRenbelixCall();
                editor.SetRenbelixCall(GwKwRenbelixCallCreator.GetPositionRequest(call.Destination));
                positionRequestToMmsi = Feld<Control>(editor, "panelSendToMMSI").Visible;
                editor.SetRenbelixCall(GwKwRenbelixCallCreator.GetDistressCall());
                Feld<Control>(editor, "timePosition").Text = "";
                ohneZeit = Xunit.Record.Exception(() => editor.GetRenbelixCall());
            });

            Assert.Equal(eRenbelixCallTyp.Individual, back.CallType);
            Assert.Equal(new Mmsi("211000020"), back.Sender);
            Assert.Equal(new Mmsi("002111240"), back.Destination);
            Assert.Equal(ePriority.Safety, back.Priority);
            Assert.Equal(call.TxRenbelixFrequency, back.TxRenbelixFrequency);
            Assert.Equal(call.RxWorkFrequency, back.RxWorkFrequency);
            Assert.True(positionRequestToMmsi);
            Assert.NotNull(ohneZeit);
        }

        // Position dialog
        [Fact]
        public void FormPositionInput_ReturnsEnteredPosition_AndRejectsWrongFormat()
        {
            var position = new RPosition { BreiteGrad = 10 };
            string tooltipTitel = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<FormPositionInput>().FirstOrDefault();
                if (dialog == null) return;
                timer.Stop();
                var breite = Feld<MaskedTextBox>(dialog, "maskedBreite");
                var laenge = Feld<MaskedTextBox>(dialog, "maskedLaenge");
                breite.Text = "95°00.000'N";
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(breite, new object[] { new System.ComponentModel.CancelEventArgs() });
                tooltipTitel = Feld<ToolTip>(dialog, "toolTipBreite").ToolTipTitle;
                breite.Text = "53°30.500'N";
                laenge.Text = "008°15.250'W";
                Feld<Button>(dialog, "buttonOk").PerformClick();
            };
            timer.Start();

            var result = FormPositionInput.ShowPositionInputDialog("Position", ref position);

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Breite", tooltipTitel);
            Assert.Equal(53, position.BreiteGrad);
            Assert.Equal(30, position.BreiteMin);
            Assert.Equal(0.5m, position.BreiteDecimal);
            Assert.Equal(8, position.LaengeGrad);
            Assert.Equal(0.25m, position.LaengeDecimal);
            Assert.Equal(RPosition.eLaengeRichtung.W, position.LaengeRichtung);
        }

        // Channel up/down through the allowed channels
        [Fact]
        public void ChannelUpDownControl_StepsThroughAllowedChannels()
        {
            var updown = new ChannelUpDownControl { Minimum = 0, Maximum = 100, Value = 28 };

            InForm(updown, () => updown.UpButton());
            Assert.Equal(60, updown.Value);
            updown.DownButton();
            Assert.Equal(28, updown.Value);
            updown.Value = 88;
            updown.UpButton();
            Assert.Equal(88, updown.Value);
        }

        private sealed class Ausgabe : ISprechfunkAusgabe
        {
            public object Daten; public long Kanal; public int Volume; public int Sql;
            public event Action<ISprechfunkAusgabe> AusgabeGestartet;
            public event Action<ISprechfunkAusgabe> AusgabeBeendet;
            public bool IsWiedergabe { get; private set; }
            public AusgabeType Typ => AusgabeType.SprechBlase;
            public void SetMaxRechteck(Rectangle rect) { }
            public void Empfange(object daten, long zielKanal) { Daten = daten; Kanal = zielKanal; IsWiedergabe = true; AusgabeGestartet?.Invoke(this); }
            public void Abbrechen() { IsWiedergabe = false; AusgabeBeendet?.Invoke(this); }
            public bool IsEmpfangPossible(long channel) => channel == Kanal;
            public void SetFrequency(long frequency) { Kanal = frequency; }
            public void SetVolume(int volume) { Volume = volume; }
            public void SetSql(int sql, int sqlGrenze) { Sql = sql; }
        }

        // Reception
        [Fact]
        public void EmpfangsController_SquelchVolumeAndRouting()
        {
            var ausgabe = new Ausgabe();
            var controller = new EmpfangsController(5, 10);
            controller.AddAusgabeControl(ausgabe);
            controller.SetVolume(3);
            controller.Start();

            Assert.Equal(30, ausgabe.Volume);
            Assert.False(controller.IsBusy);
            controller.SetSQL(2);
            Assert.True(controller.IsBusy);
            controller.SetSQL(8);

            controller.EmpfangeDaten(new SprechfunkDaten(156800000, eKanalgruppe.INT, AusgabeType.SprechBlase, "Mayday", false), Rectangle.Empty);

            Assert.Equal("Mayday", ausgabe.Daten);
            Assert.Equal(16, ausgabe.Kanal);
            Assert.Same(ausgabe, controller.AktAusgabe);
            Assert.True(controller.IsBusy);
            controller.Stop();
            Assert.False(controller.IsBusy);
        }

        [Fact]
        public void EmpfangsControllerM505AndM503_LoadNoise()
        {
            using (var owner = new Control())
            {
                var m505 = new EmpfangsControllerM505(5, owner);
                var m503 = new EmpfangsControllerM503(5, owner);
                m505.SetSQL(1);
                m505.Start();
                m503.Start();

                Assert.True(m505.IsBusy);
                Assert.False(m503.IsBusy);
                m505.Stop();
            }
        }

        private class TestFunk : BasisUkwFunkGeraet, ISupportSprechfunkHardware
        {
            public GPSData? LetzteGps; public RenbelixCall Empfangen; public bool Power = true;
            public override bool IsPowerOn => Power;
            protected override void OnNewGPSData(GPSData data) { LetzteGps = data; }
            protected override void Receive(RenbelixCall ruf) { Empfangen = ruf; }
            public void SprechMuschelDeviceTxButtonUp() { }
            public void SprechMuschelDeviceTxButtonDown() { }
            public void SprechMuschelDeviceChannelUp() { }
            public void SprechMuschelDeviceChannelDown() { }
        }

        // Simulated GPS handed to a radio
        [Fact]
        public void GpsStandard_HandedToRadio_DeliversPosition()
        {
            using (var funk = new TestFunk())
            {
                var gps = new GPSStandard(true, new RPosition { BreiteGrad = 54, LaengeGrad = 10 });
                funk.GPSGeraet = gps;

                Assert.True(funk.IsGPSConnected());
                Assert.Equal(54, funk.LetzteGps.Value.Position.BreiteGrad);
                Assert.False(funk.LetzteGps.Value.Position.IsZeitEmpty);
                gps.IsPower = false;
                Assert.False(funk.IsGPSConnected());
            }
        }

        // Window bases
        [Fact]
        public void BasisUkwFunkGeraet_OpensWithButtons_ReceivesCalls_RegistersHandset()
        {
            using (var host = new Form())
            using (var funk = new TestFunk { TopLevel = false })
            {
                host.Show();
                funk.Show();
                funk.Parent = host;
                Application.DoEvents();

                var ruf = new CallAllShips();
                funk.ReceiveData(ruf);
                Assert.Same(ruf, funk.Empfangen);
                funk.Power = false;
                funk.ReceiveData(new CallTest());
                Assert.Same(ruf, funk.Empfangen);

                Assert.Same(funk, Feld<object>(RadioHandsetCheck.WinFormsHandsetClientManager.Instance, "_geraet"));

                var pin = Feld<Control>(funk, "ibtnPinNadel");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pin, new object[] { EventArgs.Empty });
                Assert.True(funk.IstFixiert);
                var close = Feld<Control>(funk, "ibtnClose");
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(close, new object[] { EventArgs.Empty });
                Assert.False(funk.Visible);
                funk.Parent = null;
                Assert.Null(Feld<object>(RadioHandsetCheck.WinFormsHandsetClientManager.Instance, "_geraet"));
                Feld<System.Threading.Tasks.Task<int>>(RadioHandsetCheck.WinFormsHandsetClientManager.Instance, "_connecting")?.Wait(10000); // no connect left running into other tests
                host.Close();
            }
        }

        [Fact]
        public void BasisBrasavioGeraet_Opens()
        {
            using (var geraet = new BasisBrasavioGeraet())
            {
                geraet.Show();
                Application.DoEvents();
                Assert.True(geraet.Visible);
                Assert.NotNull(geraet.MenuIcons);
                geraet.Close();
            }
        }
    }
}
