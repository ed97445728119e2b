using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Aufgaben;
using CommonLib.Attributes;
using FunkCommon.Renbelix;
using M505;
using M505.einstellungen;
using Xunit;

namespace SrcTutor.Tests.M505
{
    /// <summary>
    /// Das M505 wie im Programm: über [FunkModel] erzeugt, gezeigt, mit den eigenen Tastenereignissen bedient,
    /// abgelesen an den LCD-Zeilen der Frontplatte.
    /// </summary>
    public class M505Tests : IDisposable
    {
        private static readonly Mmsi Eigene = new Mmsi("211000000");
        private static readonly Mmsi Anderer = new Mmsi("211999999");

        private readonly NewFunkM505 radio;
        private readonly List<object> gesendet = new List<object>();
        private readonly List<AufgabenEreignisEventArgs> ereignisse = new List<AufgabenEreignisEventArgs>();

        public M505Tests()
        {
            SettingsStoreExtension.SettingsStore(null).Write("M505", new EinstellungenSetup());
            Type typ = typeof(NewFunkM505).Assembly.GetTypes()
                .Single(t => t.GetCustomAttributes(typeof(FunkModel), false).Cast<FunkModel>().Any(a => a.ModelName == "M505"));
            this.radio = (NewFunkM505)Activator.CreateInstance(typ);
            this.radio.DataSended += (s, daten) => this.gesendet.Add(daten);
            this.radio.AufgabenEreignis += (s, e) => this.ereignisse.Add(e);
            this.radio.Show();
        }

        public void Dispose()
        {
            this.radio.Close();
            this.radio.Dispose();
        }

        private FunkContext Context => this.radio.Context;

        private string[] Lcd => this.radio.Frontplatte.Zeilen;

        private string LcdText => string.Join("|", this.Lcd);

        private void Taste(params eM505Ereignis[] tasten)
        {
            foreach (eM505Ereignis taste in tasten)
            {
                this.radio.Frontplatte.DrueckeTaste(taste);
            }
        }

        private void Tasten(eM505Ereignis taste, int anzahl)
        {
            for (int i = 0; i < anzahl; i++)
            {
                this.Taste(taste);
            }
        }

        private void Zeit(int ms)
        {
            ((TonePage)this.Context.CurrentPage).ZeitVergangen(ms);
        }

        private void Einschalten()
        {
            this.Taste(eM505Ereignis.Power_1s);
            this.Zeit(1300);
        }

        /// <summary>Hauptmenü öffnen und den Eintrag wählen</summary>
        private void Hauptmenu(string eintrag)
        {
            this.Taste(eM505Ereignis.Menu);
            for (int i = 0; i < 20 && !this.Lcd.Any(z => z == ">" + eintrag); i++)
            {
                this.Taste(eM505Ereignis.Down);
            }
            Assert.Contains(">" + eintrag, this.Lcd);
            this.Taste(eM505Ereignis.Enter);
        }

        private void Empfange(RenbelixCall ruf)
        {
            ruf.MmsiSender = Anderer;
            if (ruf.MmsiEmpfaenger.IsEmpty())
            {
                ruf.MmsiEmpfaenger = Eigene;
            }
            this.radio.ReceiveData(ruf);
        }

        [Fact]
        public void FensterOeffnetUndSchaltetEinUndAus()
        {
            Assert.True(this.radio.Visible);
            FunkModel modell = (FunkModel)Attribute.GetCustomAttribute(this.radio.GetType(), typeof(FunkModel));
            Assert.Equal("M505 UKW-Seefunkgerät mit DSC", modell.FullModelName);
            Assert.Contains(this.radio.Frontplatte, this.radio.Controls.Cast<System.Windows.Forms.Control>());
            Assert.False(this.radio.IsPowerOn);

            this.Taste(eM505Ereignis.Power_1s);
            Assert.True(this.radio.IsPowerOn);
            Assert.Contains("        M505", this.Lcd);
            this.Zeit(1300);
            Assert.Contains("CH 16", this.LcdText);

            this.Taste(eM505Ereignis.Up);
            Assert.Contains("CH 17", this.LcdText);

            this.Taste(eM505Ereignis.Power_1s);
            Assert.False(this.radio.IsPowerOn);
            Assert.All(this.Lcd, z => Assert.Equal(string.Empty, z));
            Assert.False(this.radio.Frontplatte.Highlighted);
        }

        [Theory]
        [InlineData(false, false)]
        [InlineData(true, true)]
        public void HauptmenuNachNotrufUndGespeichertenRufen(bool notruf, bool gespeicherterRuf)
        {
            this.Einschalten();
            if (gespeicherterRuf)
            {
                this.Context.Setup.RufSpeicherAlle.AddEintrag(new CallIndividual { MmsiSender = Anderer });
            }
            this.radio.BeleuchtungsBlinker = notruf;

            this.Taste(eM505Ereignis.Menu);
            List<string> eintraege = new List<string>();
            for (int i = 0; i < 20; i++)
            {
                eintraege.AddRange(this.Lcd.Where(z => z.StartsWith(">")));
                this.Taste(eM505Ereignis.Down);
            }
            Assert.Equal(!notruf, eintraege.Contains(">Position Input"));
            Assert.Equal(gespeicherterRuf, eintraege.Contains(">Individual ACK"));

            this.Taste(eM505Ereignis.Clr);
            this.Hauptmenu("Polling Request");
            Assert.IsType<CallPollingRequest>(this.Context.CurrentCall);
            Assert.Contains("Select Address", this.Lcd);
        }

        [Fact]
        public void EinzelrufMitAdresseKategorieKanalUndSenden()
        {
            this.Einschalten();
            this.Context.Setup.AdressenIndividual.Add(new AdressbuchEintrag("LOTSE", Anderer));

            this.Hauptmenu("Individual Call");
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Enter);          // LOTSE aus dem Adressbuch
            Assert.Contains("Select Category", this.Lcd);
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Enter);          // Safety
            Assert.Contains(" CH06 SAFETY", this.Lcd);
            this.Taste(eM505Ereignis.Up, eM505Ereignis.Enter);            // CH08
            Assert.Contains("Individual Call Ready", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            Assert.DoesNotContain("     TX Complete", this.Lcd);

            this.Zeit(1300);
            Assert.Contains("     TX Complete", this.Lcd);
            CallIndividual ruf = Assert.IsType<CallIndividual>(Assert.Single(this.gesendet));
            Assert.Equal(Anderer, ruf.MmsiEmpfaenger);
            Assert.Equal(Eigene, ruf.MmsiSender);
            Assert.Equal(ePriority.Safety, ruf.Priority);
            Assert.Equal(8, ruf.Channel);
        }

        [Theory]
        [InlineData("211999999", true)]
        [InlineData("021100000", false)]
        [InlineData("000000000", false)]
        public void ManuelleMmsiNurEinzelstation(string mmsi, bool angenommen)
        {
            this.Einschalten();
            this.Hauptmenu("Individual Call");
            this.Taste(eM505Ereignis.Enter);                               // Manual
            foreach (char ziffer in mmsi)
            {
                this.Tasten(eM505Ereignis.Up, ziffer - '0');
                this.Taste(eM505Ereignis.Enter);
            }
            Assert.Equal(angenommen, this.Lcd.Contains("Select Category"));
            Assert.Equal(!angenommen, this.Lcd.Contains("Input MMSI"));
        }

        [Fact]
        public void AlleSchiffeAufArbeitskanal()
        {
            this.Einschalten();
            this.Hauptmenu("All Ships Call");
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Down, eM505Ereignis.Enter); // Urgency
            this.Taste(eM505Ereignis.Enter);                                         // CH06
            Assert.Contains(" All Ships Call Ready", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            this.Zeit(1300);

            CallAllShips ruf = Assert.IsType<CallAllShips>(Assert.Single(this.gesendet));
            Assert.Equal(ePriority.Urgency, ruf.Priority);
            this.Zeit(2200);
            Assert.Same(this.Context.Home, this.Context.CurrentPage);
            Assert.Contains("CH 06", this.LcdText);
        }

        [Fact]
        public void GruppenrufAusDemAdressbuch()
        {
            this.Einschalten();
            Mmsi gruppe = new Mmsi("021100000");
            this.Context.Setup.AdressenGroup.Add(new AdressbuchEintrag("FLOTTE", gruppe));
            this.Hauptmenu("Group Call");
            Assert.Contains(">Manual", this.Lcd);
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Enter, eM505Ereignis.Enter, eM505Ereignis.Enter);
            Assert.Contains("   Group Call Ready", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            this.Zeit(1300);

            CallGroup ruf = Assert.IsType<CallGroup>(Assert.Single(this.gesendet));
            Assert.Equal(gruppe, ruf.MmsiEmpfaenger);
            Assert.Equal(6, ruf.Channel);
        }

        [Fact]
        public void PositionsanfrageSendenUndBeantworten()
        {
            this.Einschalten();
            this.Context.Setup.AdressenIndividual.Add(new AdressbuchEintrag("LOTSE", Anderer));
            this.Hauptmenu("Position Request");
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Enter);
            Assert.Contains("  POS Request Ready", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            this.Zeit(1300);
            Assert.Equal(Anderer, Assert.IsType<CallPositionRequest>(Assert.Single(this.gesendet)).MmsiEmpfaenger);

            this.Context.Setup.Position = new Position { BreiteGrad = 53, BreiteMin = 30, LaengeGrad = 8, LaengeMin = 15 };
            this.Empfange(new CallPositionRequest());
            Assert.Contains("POS Request", this.Lcd);
            this.Taste(eM505Ereignis.Clr);                                 // Beep aus
            Assert.Contains("<LOTSE", this.Lcd);
            this.Taste(eM505Ereignis.Enter);                               // Reply
            this.Zeit(1300);
            CallPositionRequestAckn antwort = Assert.IsType<CallPositionRequestAckn>(this.gesendet.Last());
            Assert.Equal(Anderer, antwort.MmsiEmpfaenger);
            Assert.Equal(53, antwort.Position.BreiteGrad);
        }

        [Fact]
        public void PollingAnfrageUndAntwortAusDemMenue()
        {
            this.Einschalten();
            this.Empfange(new CallPollingRequest());
            this.Taste(eM505Ereignis.Clr, eM505Ereignis.Clr);              // Beep aus, Exit
            Assert.Same(this.Context.Home, this.Context.CurrentPage);

            this.Hauptmenu("Polling Reply");
            Assert.Contains(">211999999", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            Assert.Contains("Polling Reply Ready", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            this.Zeit(1300);
            Assert.Equal(Anderer, Assert.IsType<CallPollingRequestAckn>(Assert.Single(this.gesendet)).MmsiEmpfaenger);
        }

        [Fact]
        public void AntwortAusDemMenueClrZurueckUndBereit()
        {
            this.Einschalten();
            this.Empfange(new CallIndividual { Channel = 72 });
            this.Taste(eM505Ereignis.Clr, eM505Ereignis.Clr);              // Beep aus, Exit
            this.Hauptmenu("Individual ACK");
            this.Taste(eM505Ereignis.Enter);
            Assert.Contains(">Able to Comply", this.Lcd);
            this.Taste(eM505Ereignis.Clr);
            Assert.Same(this.Context.IndCallAcknSelection, this.Context.CurrentPage);

            this.Empfange(new CallPositionRequest());
            this.Taste(eM505Ereignis.Clr, eM505Ereignis.Clr);
            this.Hauptmenu("Position Reply");
            this.Taste(eM505Ereignis.Enter, eM505Ereignis.Up);             // Position geändert, Zeit unverändert
            foreach (object seite in new object[] { this.Context.ReplyMenuPosRequestPositionInput, this.Context.ReplyMenuPosRequestInputTime })
            {
                for (int i = 0; i < 30 && this.Context.CurrentPage == seite; i++)
                {
                    this.Taste(eM505Ereignis.Enter);
                }
            }
            Assert.Same(this.Context.ReplyMenuBeforeSend, this.Context.CurrentPage);
        }

        [Fact]
        public void NotrufFuenfSekundenHaltenDannWartenAufAck()
        {
            this.Einschalten();
            this.Taste(eM505Ereignis.Distress_ButtonDown);
            Assert.Contains("   Push for 5 sec.", this.Lcd);
            this.Taste(eM505Ereignis.Distress_ButtonUp);                  // zu früh losgelassen
            Assert.Same(this.Context.Home, this.Context.CurrentPage);
            Assert.Empty(this.gesendet);

            this.Taste(eM505Ereignis.Distress_ButtonDown, eM505Ereignis.Distress_1PlusSec, eM505Ereignis.Distress_5s);
            this.Zeit(1300);
            CallDistress notruf = Assert.IsType<CallDistress>(Assert.Single(this.gesendet));
            Assert.Equal(Eigene, notruf.MmsiDistress);
            Assert.True(this.Context.IsDistressActive);
            Assert.Contains("Now Waiting For ACK", this.Lcd);

            this.Zeit(2200);
            Assert.IsType<global::M505.seiten.RenbelixSeiteDistressWaitAck>(this.Context.CurrentPage);
            Assert.StartsWith("Wait ACK", this.Lcd[4]);
            Assert.StartsWith("Cancel ACK>", this.Lcd[7]);

            this.Taste(eM505Ereignis.Clr);                                 // Notruf aufheben
            this.Zeit(2000);
            Assert.True(Assert.IsType<CallDistressACKN>(this.gesendet.Last()).IsCancel);
            Assert.False(this.Context.IsDistressActive);
            Assert.Contains("Complete", this.Lcd);
        }

        [Fact]
        public void EmpfangErstBeepDannAntworten()
        {
            this.Einschalten();
            this.Empfange(new CallIndividual { Channel = 72 });
            Assert.Equal(new[] { "Received", "Individual", "<211999999", " <CLRä", " Beep Off>" }, this.Lcd.Skip(3));
            this.Taste(eM505Ereignis.Enter);                               // während des Beeps ohne Wirkung
            this.Taste(eM505Ereignis.Clr);
            Assert.Equal("<ENTäReply>", this.Lcd[7]);
            this.Taste(eM505Ereignis.Enter);
            Assert.Contains(">Able to Comply", this.Lcd);
            Assert.Single(this.Context.Setup.RufSpeicherAlle.GetListe());

            this.Taste(eM505Ereignis.Enter);
            this.Zeit(1300);
            CallIndividualAckn antwort = Assert.IsType<CallIndividualAckn>(Assert.Single(this.gesendet));
            Assert.Equal(eIndAckn.Able, antwort.Ackn);
            Assert.Equal(Anderer, antwort.MmsiEmpfaenger);
            Assert.Equal(72, this.Context.ChannelNumber);

            this.Hauptmenu("Received Calls");
            this.Taste(eM505Ereignis.Down, eM505Ereignis.Enter);           // Other
            Assert.Contains("Individual Call", this.Lcd);
            this.Taste(eM505Ereignis.Enter);
            Assert.Equal("Individual Call", this.Lcd[1]);
            Assert.Contains("CH72", this.Lcd);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void AutoAckBeantwortetPollingUndPositionsanfrage(bool autoAck)
        {
            this.Einschalten();
            this.Context.Setup.IsAutoACKN = autoAck;
            this.Empfange(new CallPositionRequest());
            if (autoAck)
            {
                Assert.Contains("    Position Reply", this.Lcd);
                this.Zeit(1300);
                Assert.IsType<CallPositionRequestAckn>(Assert.Single(this.gesendet));
                Assert.Contains("POS Request", this.Lcd);
                Assert.Contains("<CLRäExit>", this.Lcd);

                this.Taste(eM505Ereignis.Clr);
                this.Empfange(new CallPollingRequest());
                this.Zeit(1300);
                Assert.Equal(Anderer, Assert.IsType<CallPollingRequestAckn>(this.gesendet.Last()).MmsiEmpfaenger);
                Assert.Contains("POLL REQ", this.Lcd);
            }
            else
            {
                Assert.Contains(" Beep Off>", this.Lcd);
                Assert.Empty(this.gesendet);
            }
        }

        [Fact]
        public void SetupAdressbuchAutoAckNmeaOffset()
        {
            this.Einschalten();
            this.Hauptmenu("Set up");
            this.Taste(eM505Ereignis.Enter);                               // Add:INDV ID
            Assert.Contains("Add:Individual ID", this.Lcd);
            foreach (char ziffer in "211222333")
            {
                this.Tasten(eM505Ereignis.Up, ziffer - '0');
                this.Taste(eM505Ereignis.Enter);
            }
            this.Tasten(eM505Ereignis.Up, 2);                             // "B"
            this.Tasten(eM505Ereignis.Enter, 10);
            AdressbuchEintrag eintrag = Assert.Single(this.Context.Setup.AdressenIndividual);
            Assert.Equal("B", eintrag.Name);
            Assert.Equal(new Mmsi("211222333"), eintrag.Mmsi);
            Assert.Contains(this.ereignisse, e => e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.AddIndividual && e.Name == "B");

            this.Taste(eM505Ereignis.Down, eM505Ereignis.Down, eM505Ereignis.Enter, eM505Ereignis.Enter);   // DEL:INDV ID, erster
            Assert.Empty(this.Context.Setup.AdressenIndividual);

            this.Tasten(eM505Ereignis.Down, 6);
            this.Taste(eM505Ereignis.Enter, eM505Ereignis.Up, eM505Ereignis.Enter);   // Auto ACK: ON
            Assert.True(this.Context.Setup.IsAutoACKN);
            Assert.Contains(this.ereignisse, e => e.InfoTyp == AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.EinstellungenGeaendert && e.Name == "IsAutoACKN");

            this.Tasten(eM505Ereignis.Down, 7);
            this.Taste(eM505Ereignis.Enter, eM505Ereignis.Up, eM505Ereignis.Enter);   // NMEA: All Station
            Assert.Equal(1, this.Context.Setup.NMEA);

            this.Tasten(eM505Ereignis.Down, 4);
            this.Taste(eM505Ereignis.Enter);                               // Offset Time
            this.Taste(eM505Ereignis.Up, eM505Ereignis.Enter, eM505Ereignis.Enter);       // -0
            this.Tasten(eM505Ereignis.Up, 2);                             // -02
            this.Taste(eM505Ereignis.Enter, eM505Ereignis.Up, eM505Ereignis.Up, eM505Ereignis.Up, eM505Ereignis.Enter, eM505Ereignis.Enter); // -02:30
            Assert.Equal(new StrOffsetZeit { Vorzeichen = -1, Stunde = 2, Minute = 30 }, this.Context.Setup.OffsetZeit);
        }

        [Fact]
        public void SetModeUndGpsInfo()
        {
            this.Einschalten();
            this.Halten(105, 35, "     --Set Mode--");                   // SCAN mit der Maus 1 s gehalten
            Assert.Contains("     --Set Mode--", this.Lcd);
            Assert.False(this.Context.Voice.Scanning);

            this.SetMode(3, eM505Ereignis.Down);                           // Beep: OFF
            Assert.False(this.Context.Setup.IsBeep);
            this.SetMode(2, eM505Ereignis.Up);                             // Dual/Tri: Tri-watch
            Assert.Equal(eDualTri.Triwatch, this.Context.Setup.DualTri);
            this.SetMode(5, eM505Ereignis.Down);                           // Foghorn: 800
            Assert.Equal(800, this.Context.Setup.Foghorn);
            this.SetMode(4, eM505Ereignis.Down, eM505Ereignis.Down);       // Contrast: 6
            Assert.Equal(6, this.Context.ModeIndex);
            this.SetMode(0, eM505Ereignis.Down);                           // Scan Type: Normal
            Assert.Equal(eScanType.Normal, this.Context.Setup.ScanType);
            this.SetMode(6);                                               // Exit
            Assert.Same(this.Context.Home, this.Context.CurrentPage);

            this.Taste(eM505Ereignis.Dial);
            Assert.Contains("TRI", this.Lcd[0]);

            this.Taste(eM505Ereignis.Dial_1s);
            Assert.Equal(new[] { "     --GPS Info--", "", " DATE  : ---/--/----" }, this.Lcd.Take(3));
        }

        /// <summary>Taste der Frontplatte mit der Maus halten (der Halte-Timer läuft), bis das LCD die Zeile zeigt</summary>
        private void Halten(int x, int y, string zeile)
        {
            object[] maus = { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) };
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.radio.Frontplatte, maus);
            for (int i = 0; i < 300 && !this.Lcd.Contains(zeile); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this.radio.Frontplatte, maus);
        }

        /// <summary>Set-Mode-Eintrag wählen, dort die Tasten, ENT</summary>
        private void SetMode(int eintrag, params eM505Ereignis[] tasten)
        {
            this.Tasten(eM505Ereignis.Down, eintrag);
            this.Taste(eM505Ereignis.Enter);
            this.Taste(tasten);
            this.Taste(eM505Ereignis.Enter);
        }

        [Theory]
        [InlineData("Foghorn", 123)]
        [InlineData("NMEA", 3)]
        [InlineData("Contrast", 9)]
        public void FehlgeschlagenerSetterSetztZurueck(string eigenschaft, int wert)
        {
            EinstellungenSetup setup = new EinstellungenSetup();
            var property = typeof(EinstellungenSetup).GetProperty(eigenschaft);
            object vorher = property.GetValue(setup);

            var fehler = Assert.Throws<System.Reflection.TargetInvocationException>(() => property.SetValue(setup, wert));
            Assert.IsType<ArgumentOutOfRangeException>(fehler.InnerException);
            Assert.Equal(vorher, property.GetValue(setup));
        }

        [Fact]
        public void GruppenMmsiAlsEigeneWirdZurueckgesetzt()
        {
            EinstellungenSetup setup = new EinstellungenSetup();
            Assert.Throws<ArgumentOutOfRangeException>(() => setup.Mmsi = new Mmsi("021100000"));
            Assert.Equal(new Mmsi("211000000"), setup.Mmsi);
        }
    }
}
