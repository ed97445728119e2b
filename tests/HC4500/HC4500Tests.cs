using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Aufgaben;
using CommonLib.Attributes;
using FunkCommon.Renbelix;
using global::HC4500;
using global::HC4500.Logic;
using global::HC4500.Settings;
using MisaTor.Advanced;
using MisaTor.PaintControls.Fachlich;
using SrcTutor.Tests.MisaTor;
using Xunit;

namespace SrcTutor.Tests.HC4500
{
    /// <summary>
    /// Das HC4500B wie im Programm: über [FunkModel] erzeugt, gezeigt, am Ein/Aus-Knopf seines Bedienteils bedient.
    /// </summary>
    public class HC4500Tests : IDisposable
    {
        private readonly FunkHC4500B radio;
        private readonly List<AufgabenEreignisEventArgs> ereignisse = new List<AufgabenEreignisEventArgs>();

        public HC4500Tests()
        {
            Type typ = typeof(FunkHC4500B).Assembly.GetTypes()
                .Single(t => t.GetCustomAttributes(typeof(FunkModel), false).Cast<FunkModel>().Any(a => a.ModelName == "HC4500B"));
            this.radio = (FunkHC4500B)Activator.CreateInstance(typ);
            this.radio.AufgabenEreignis += (s, e) => this.ereignisse.Add(e);
            this.radio.Show();
        }

        public void Dispose()
        {
            this.radio.Close();
            this.radio.Dispose();
        }

        private DeviceStatusPanel Bedienteil => this.radio.Controls.OfType<DeviceStatusPanel>().Single();

        private PaintPrinter Drucker => this.radio.UiPrinter.Printer;

        private void EinAus() => Maus.Klick(this.Bedienteil.Controls.OfType<IconicButton>().Single(), 5, 5);

        private List<string> Papier()
        {
            var papier = (List<string>)typeof(PaintPrinter).GetField("papier", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this.Drucker);
            lock (papier)
                return papier.ToList();
        }

        private static GwKwRenbelixCall Anruf() => new GwKwRenbelixCall(eRenbelixCallTyp.Individual)
        {
            Sender = new Mmsi("211999999"),
            Destination = new Mmsi("211000000"),
            Priority = ePriority.Routine,
            RxWorkFrequency = 4357000,
            TxWorkFrequency = 4065000
        };

        [Fact]
        public void FensterOeffnetMitBedienteilUndDruckerUndSchaltetEinUndAus()
        {
            Assert.True(this.radio.Visible && this.Bedienteil.Visible && this.radio.UiPrinter.Visible);
            Assert.Equal("HC4500B Grenz-/Kurzwellenfunkanlage", typeof(FunkHC4500B).GetCustomAttribute<FunkModel>().FullModelName);
            Assert.False(this.radio.IsPowerOn);

            this.EinAus();
            Assert.True(this.radio.IsPowerOn && this.Drucker.IsPower);

            this.EinAus();
            Assert.False(this.radio.IsPowerOn || this.Drucker.IsPower);
            Assert.Equal(new object[] { true, false },
                this.ereignisse.Where(e => e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged).Select(e => e.Daten));
        }

        [Fact]
        public void NurErlaubteTastenWirken()
        {
            this.radio.ErlaubteTasten = new[] { (int)ActionHC4500.MicTx_Down };
            this.EinAus();
            Assert.False(this.radio.IsPowerOn);

            this.radio.AlleTastenErlauben();
            this.EinAus();
            Assert.True(this.radio.IsPowerOn);
        }

        [Theory]
        [InlineData(0, true)]
        [InlineData(1, false)]
        [InlineData(-1, false)]
        public void AusgewaehlteStationIstCurrentSelectedStation(int welche, bool gefunden)
        {
            var settings = (Hc4500Settings)this.radio.Einstellungen;
            var station = new StationItem { Name = "Lyngby Radio" };
            settings.AddressbookEntries.Add(station);
            settings.AddressbookEntries.Add(new StationItem { Name = "Norddeich" });

            // 0: eine Station des Adressbuchs, 1: eine, die nicht darin steht, -1: keine
            settings.CurrentSelectedStation = welche == 0 ? station : welche == 1 ? new StationItem() : null;

            Assert.Equal(gefunden ? station : null, settings.CurrentSelectedStation);
        }

        [Fact]
        public void KanaltabellenKommenAusIhrenCsvDateien()
        {
            var settings = (Hc4500Settings)this.radio.Einstellungen;

            Assert.Equal(166, settings.GwKwSettings.Channels.Count);
            ChannelItem kanal = settings.GwKwSettings.Channels[0];
            Assert.Equal(("401", 4357000, 4065000, ChannelMode.SsbTelephony), (kanal.Channel, kanal.RxFrequency, kanal.TxFrequency, kanal.Mode));
            Assert.Equal(new[] { 2187500, 4207500, 6312000, 8414500, 12577000, 16804500 }, settings.RenbelixSettings.DistressWatchFrequencies);
            Assert.Equal(new[] { 2177000, 4219500, 6331000, 8436500, 12657000, 16903000 }, settings.RenbelixSettings.CallingWatchFrequencies);
            Assert.All(settings.RenbelixSettings.Channels, c => Assert.Equal(ChannelMode.Renbelix, c.Mode));
            Assert.Equal(12, settings.ScanSettings.RenbelixWatchFrequencies.Length);
            Assert.Equal(2182000, ChannelTableResources.DistressChannels[0].RxFrequency);
        }

        [Fact]
        public void DruckerDrucktDenEmpfangenenAnruf()
        {
            this.EinAus();
            // der Druck-Worker meldet sein Ende dann nicht über die Nachrichtenschleife des Testfadens
            SynchronizationContext vorher = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            try
            {
                this.radio.ReceiveData(Anruf());
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(vorher);
            }

            Assert.True(this.radio.CallLED);
            // der Drucker braucht 5 x 18000/66 ms
            Assert.True(Maus.Warte(() => this.Papier().Count == 5 && !this.Drucker.IsPrinting, 4000), "gedruckt: " + string.Join("|", this.Papier()));
            Assert.Equal(new[] { "RENBELIX: Individual", "FROM: 211999999", "TO: 211000000", "CAT: Routine", "WORK: 4357.0/4065.0 kHz" }, this.Papier());
        }

        [Theory]
        [InlineData(false, true)]
        [InlineData(true, false)]
        public void OhneDruckeinstellungOderAusgeschaltetDrucktErNichts(bool ein, bool drucken)
        {
            ((Hc4500Settings)this.radio.Einstellungen).PrintRenbelix = drucken;
            if (ein)
                this.EinAus();

            this.radio.ReceiveData(Anruf());

            Assert.False(this.Drucker.IsPrinting);
            Assert.Empty(this.Papier());
            Assert.Equal(ein, this.radio.CallLED);
        }
    }
}
