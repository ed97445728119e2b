using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Attributes;
using FunkCommon;
using FunkCommon.Sprechfunk;
using M330;
using M330.Display;
using M330.Gui;
using M330.Logic;
using MisaTor.Advanced;
using Xunit;

namespace SrcTutor.Tests.M330
{
    public class M330Tests
    {
        /// <summary>Ein Controller ohne Gerätefenster, mit Kanallisten für zwei Kanalgruppen.</summary>
        private static RadioController NeuerController()
        {
            var settings = new M330Einstellungen
            {
                Kanalgruppe = eKanalgruppe.INT,
                ChannelListe = new Dictionary<eKanalgruppe, List<ChannelInfo>>
                {
                    { eKanalgruppe.INT, new List<ChannelInfo> { new ChannelInfo(16, "Not- und Anruf"), new ChannelInfo(70, "RENBELIX"), new ChannelInfo(72, "Schiff-Schiff") } },
                    { eKanalgruppe.ATIS, new List<ChannelInfo> { new ChannelInfo(10, "Hafen"), new ChannelInfo(22, "Revier") } }
                }
            };
            return new RadioController(null, settings);
        }

        // The window, created as the device list creates radios (by its [FunkModel]), power on/off for an exercise.
        [Fact]
        public void Fenster_MitFunkModelErzeugt_SchaltetFuerAufgabeEinUndAus()
        {
            var typ = typeof(RadioController).Assembly.GetTypes()
                .Single(t => t.GetCustomAttributes(typeof(FunkModel), false).Cast<FunkModel>().Any(m => m.ModelName == "M330"));
            var modell = (FunkModel)typ.GetCustomAttributes(typeof(FunkModel), false)[0];
            Assert.Equal("DORVITO M330", modell.FullModelName);

            var geraet = (NewFunkM330)Activator.CreateInstance(typ);
            try
            {
                geraet.Show();
                Application.DoEvents();
                Assert.Contains(geraet.Controls.Cast<Control>(), c => c is RadioControlsPanel);
                var lcd = geraet.Controls.OfType<RasterDisplay>().Single();
                Assert.Equal("Standby", geraet.AufgabenTest("Strom").Text);

                geraet.AufgabenAusführen(new AufgabenAusführenEventArgs(Aufgabenaktionen.FunkGeraetPowerOn));
                Assert.True(geraet.IsPowerOn);
                Assert.True(lcd.IsPowerOn);
                var seite = Assert.IsType<MainRadioPage>(lcd.CurrentPage);
                Assert.Equal("Betrieb", geraet.AufgabenTest("Strom").Text);
                for (var i = 0; i < 300 && seite.Channel == 0; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Equal(ChannelInfosFactory.CreateDefaultRENBELIXChannelList()[0].Nr, seite.Channel);

                geraet.AufgabenAusführen(new AufgabenAusführenEventArgs(Aufgabenaktionen.FunkGeraetPowerOff));
                Assert.False(geraet.IsPowerOn);
                Assert.Null(lcd.CurrentPage);
                Assert.Equal("Standby", geraet.AufgabenTest("Strom").Text);
            }
            finally
            {
                geraet.Close();
                geraet.Dispose();
            }
        }

        // RadioState switches the channel group and looks the channel number up in that group's list.
        [Theory]
        [InlineData(eKanalgruppe.INT, 0, 16, true)]
        [InlineData(eKanalgruppe.INT, 1, 70, false)]
        [InlineData(eKanalgruppe.ATIS, 1, 22, false)]
        public void RadioState_WechseltKanalgruppeUndFindetKanalnummer(eKanalgruppe gruppe, int index, int kanal, bool kanal16)
        {
            var state = NeuerController().Navigator;
            var meldungen = new List<string>();
            state.PropertyChanged += (s, e) => meldungen.Add(e.PropertyName);

            state.Group = gruppe;
            state.ChannelIndex = index;

            Assert.Equal(gruppe, state.Group);
            Assert.Equal(kanal, state.ChannelNumber);
            Assert.Equal(kanal16, state.IsIdle);
            Assert.Equal(gruppe == eKanalgruppe.INT ? 0 : 1, meldungen.Count(n => n == "Kanalgruppe"));
        }

        // The main screen shows channel and cypher / lock-out status and refreshes from the radio state.
        [Fact]
        public void MainRadioPage_ZeigtKanalUndStatusUndFrischtAuf()
        {
            var controller = NeuerController();
            controller.GoHome();
            var seite = (MainRadioPage)controller.CurrentPage.DisplayPage;
            Raster gezeichnet = null;
            seite.Paint += r => gezeichnet = r;
            seite.AllowRepaint = true;

            controller.Navigator.ChannelIndex = 2;
            controller.Refresh();
            Assert.Equal(72, seite.Channel);
            Assert.NotNull(gezeichnet);

            seite.Status = StatusIcon.CypherActive;
            var cypher = gezeichnet;
            Assert.Equal(StatusIcon.Cypher, seite.Status);
            seite.Status = StatusIcon.Cypher | StatusIcon.CypherLockedOut;
            var gesperrt = gezeichnet;
            Assert.Equal(StatusIcon.Cypher, seite.Status);
            seite.Status = StatusIcon.None;
            var ohne = gezeichnet;

            Assert.True(Punkte(cypher) > Punkte(ohne));
            Assert.True(Punkte(gesperrt) > Punkte(cypher));
        }

        private static int Punkte(Raster r)
        {
            var n = 0;
            for (var x = 0; x < r.PixelCountWidth; x++)
                for (var y = 0; y < r.PixelCountHeight; y++)
                    if (r[x, y]) n++;
            return n;
        }

        // MMSI entry with its mask.
        [Theory]
        [InlineData("---------", "-")]
        [InlineData("2112-----", "2112-")]
        [InlineData("2112", "2112-")]
        [InlineData("211234567", "211234567")]
        public void Mmsi_ZeigtEingegebeneZiffernUndNaechsteMaskenstelle(string eingabe, string angezeigt)
        {
            var feld = new DTextInputMmsi();
            feld.Text = eingabe;
            Assert.Equal(angezeigt, feld.Text);
        }

        // The GPS position check.
        [Theory]
        [InlineData("53°32.1234N  009°59.5678E", true)]
        [InlineData("53°61.1234N  009°59.5678E", false)]
        [InlineData("--°--.----N  ---°--.----W", false)]
        public void Gps_PrueftPosition(string text, bool gueltig)
        {
            var feld = new DTextInputGps();
            feld.Text = text;
            Assert.Equal(gueltig, feld.IsInputValid);
        }

        // Time entry refuses anything past 23:59.
        [Theory]
        [InlineData("23:59", true)]
        [InlineData("00:00", true)]
        [InlineData("--:--", true)]
        [InlineData("24:00", false)]
        [InlineData("12:60", false)]
        public void Zeit_NimmtHoechstens2359(string text, bool gueltig)
        {
            var feld = new DTextInputTime();
            feld.Text = text;
            Assert.Equal(gueltig, feld.IsInputValid);
        }

        internal sealed class TestSeite : DisplayPageBase
        {
            public readonly List<ActionM330> Tasten = new List<ActionM330>();

            internal override void HandleAction(ActionM330 action, out bool handled, ref global::Aufgaben.AufgabenWarteEreignisEventArgs waitEvent)
            {
                Tasten.Add(action);
                handled = action == ActionM330.Enter;
            }
        }

        // A key handled by RadioController reaches the active page; Navigate switches pages with their context.
        [Fact]
        public void Navigation_TasteErreichtAktiveSeite_NavigateMitKontext()
        {
            var controller = NeuerController();
            controller.GoHome();
            var kontext = new object();

            controller.Navigate<TestSeite>(kontext);
            var seite = Assert.IsType<TestSeite>(controller.CurrentPage);
            Assert.Same(kontext, seite.Context);
            Assert.True(seite.IsFocused);

            Assert.True(controller.HandleKey((int)ActionM330.Enter, true));
            Assert.False(controller.HandleKey((int)ActionM330.Menu, true));
            Assert.Equal(new[] { ActionM330.Enter, ActionM330.Menu }, seite.Tasten.ToArray());

            controller.GoBack();
            Assert.IsType<MainPage>(controller.CurrentPage);
            Assert.False(seite.IsFocused);
        }
    }
}
