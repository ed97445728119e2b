using System;
using System.IO;
using System.Linq;
using ALRATO.Navigation;
using FunkCommon.Benutzer;
using FunkCommon.Bewertung;
using FunkCommon.Brasavio;
using FunkCommon.Renbelix;
using FunkCommon.RufSpeicher;
using FunkCommon.Sprechfunk;
using FunkCommon.VhfChannels;
using Xunit;
using static FunkCommon.Brasavio.LandStationListFactory;
using NPosition = ALRATO.Navigation.Position;
using RPosition = FunkCommon.Renbelix.Position;

namespace SrcTutor.Tests.FunkCommonTests
{
    public class NavigationAndChannelTests
    {
        // Distance and course
        [Fact]
        public void Grosskreis_AlongParallel50N_About386Nm()
        {
            var result = Grosskreis.Calc(new NPosition(50, 0, 0, 0), new NPosition(50, 0, 10, 0));

            Assert.InRange(result.Distance, 385, 387);
            Assert.InRange(result.Course, 85, 90);
            Assert.InRange(Grosskreis.Calc(new NPosition(50, 0, 10, 0), new NPosition(50, 0, 0, 0)).Course, 270, 275);
        }

        [Fact]
        public void VergroesserteBreite_RenbelixPositions_CourseAndDistance()
        {
            var a = new RPosition { BreiteGrad = 53, LaengeGrad = 8 };
            var b = new RPosition { BreiteGrad = 54, LaengeGrad = 9 };
            var south = new RPosition { BreiteGrad = 52, LaengeGrad = 8 };

            var result = VergroesserteBreite.Calc(a, b);
            var resultSouth = VergroesserteBreite.Calc(a, south);

            Assert.InRange(result.Distance, 69.5, 70.1);
            Assert.InRange(result.Course, 30.5, 31.0);
            Assert.InRange(resultSouth.Distance, 59.9, 60.1);
            Assert.InRange(resultSouth.Course, 179.9, 180.1);

            var westOfGreenwich = new RPosition { BreiteGrad = 53, LaengeMin = 30, LaengeRichtung = RPosition.eLaengeRichtung.W };
            var eastOfGreenwich = new RPosition { BreiteGrad = 53, LaengeMin = 30 };
            Assert.InRange(VergroesserteBreite.Calc(westOfGreenwich, eastOfGreenwich).Distance, 35.9, 36.2);
        }

        // ATIS
        [Theory]
        [InlineData("9211051234", true)]
        [InlineData("921105123", false)]
        [InlineData("92110512a4", false)]
        public void Atis_IsAtisKennung(string nr, bool expected)
        {
            Assert.Equal(expected, Atis.IsAtisKennung(nr));
        }

        [Fact]
        public void AtisToCallSign_GermanMid_AndUnknownMid()
        {
            Assert.Equal("DE1234", AtisToCallSignConverter.GetCallSign("9211051234"));
            Assert.Equal("DZ0000", new Atis("9218260000").GetCallSign());
            var ex = Assert.Throws<Exception>(() => AtisToCallSignConverter.GetCallSign("9999051234"));
            Assert.Equal("Unbekannte MID", ex.Message);
            Assert.Throws<ArgumentException>(() => AtisToCallSignConverter.GetCallSign("8211051234"));
        }

        // VHF channels
        [Theory]
        [InlineData(16, VhfChannelDirection.Tx, 156800000L)]
        [InlineData(1, VhfChannelDirection.ShipRx, 160650000L)]
        [InlineData(88, VhfChannelDirection.Tx, 157425000L)]
        public void VhfChannelFrequencyConverter_ChannelAndFrequency(int channel, VhfChannelDirection direction, long frequency)
        {
            Assert.Equal(frequency, VhfChannelFrequencyConverter.GetFrequencyOfChannel(channel, direction));
            Assert.Equal(channel, VhfChannelFrequencyConverter.GetChannelOfFrequency(frequency, direction));
            Assert.Equal(0, VhfChannelFrequencyConverter.GetChannelOfFrequency(1, direction));
        }

        [Fact]
        public void ChannelInfosFactory_DefaultList()
        {
            var list = ChannelInfosFactory.CreateDefaultRENBELIXChannelList();

            Assert.Equal("CALLING", list.Single(c => c.Nr == 16).Beschreibung);
            Assert.DoesNotContain(list, c => c.Nr > 28 && c.Nr < 60);
        }

        // Call memory and address book
        [Fact]
        public void RufSpeicher_KeepsNewest_ListsAndDeletes()
        {
            var speicher = new RufSpeicher(2);
            var eins = speicher.AddEintrag(new CallIndividual());
            speicher.AddEintrag(new CallAllShips());
            speicher.AddEintrag(new CallTest());

            Assert.Equal(2, speicher.Anzahl);
            Assert.DoesNotContain(eins, speicher.GetListe());
            Assert.Single(speicher.GetListe(eRenbelixCallTyp.Test));
            speicher.RemoveEintrag(0);
            Assert.Equal(eRenbelixCallTyp.Test, speicher.GetEintrag(0).Ruf.Typ);
        }

        [Fact]
        public void Adressbuch_ResolvesNameOrMmsi()
        {
            var buch = new Adressbuch { new AdressbuchEintrag("Bremen Rescue", new Mmsi("002111240")) };

            Assert.Equal("Bremen Rescue", buch.ResolveNameOrGetMmsi(new Mmsi("002111240")));
            Assert.Equal("211000010", buch.ResolveNameOrGetMmsi(new Mmsi("211000010")));
            Assert.True(buch.HasAnyKuFuSt());
            buch.RemoveAt(0);
            Assert.False(buch.HasAnyKuFuSt());
        }

        // User data
        [Fact]
        public void Benutzerdaten_SaveAndLoad_RoundTrip()
        {
            var dir = Path.Combine(Path.GetTempPath(), "funk-benutzer-" + Guid.NewGuid().ToString("N"));
            var alt = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", dir);
            try
            {
                var daten = Benutzerdaten.Lade();
                daten.SaveDaten("Kanal", 16);
                daten.SaveBewertung("Aufgabe1", eBewertung.Gut);
                Assert.True(daten.Speichern());

                var geladen = Benutzerdaten.Lade();

                Assert.NotSame(daten, geladen);
                Assert.Equal(16, geladen.GetDaten<int>("Kanal"));
                Assert.Equal("x", geladen.GetDaten("Neu", "x"));
                Assert.Equal(eBewertung.Gut, geladen.GetBewertung("Aufgabe1"));
                geladen.ClearBewertung();
                Assert.Equal(eBewertung.Unbekannt, geladen.GetBewertung("Aufgabe1"));
                Assert.Single(Directory.GetFiles(dir, "Default.user", SearchOption.AllDirectories));
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", alt);
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }

        // Inmarsat-C ("Brasavio")
        [Theory]
        [InlineData("421112345", true)]
        [InlineData("021112345", false)]
        [InlineData("42111234", false)]
        [InlineData("4211a2345", false)]
        public void BrasavioNumber_Check(string nr, bool expected)
        {
            Assert.Equal(expected, BrasavioNumberGenerator.CheckBrasavioCNumber(nr));
        }

        [Fact]
        public void Brasavio_GeneratedNumberAndLandStationDestination()
        {
            var nr = BrasavioNumberGenerator.CreateBrasavioC();
            var stations = LandStationListFactory.CreateRequested(TalsaLinSet.Current);
            var burum = stations.Single(s => s.ID == "102");
            var ziel = burum.ToBrasavioDestination();

            Assert.StartsWith("4211", nr);
            Assert.True(BrasavioNumberGenerator.CheckBrasavioCNumber(nr));
            Assert.Equal(BrasavioDestinationType.Les, ziel.EntryType);
            Assert.Equal("Burum", LandStationExtensions.CreateFromBrasavioDestination(ziel, TalsaLinSet.Current).Name);
        }
    }
}
