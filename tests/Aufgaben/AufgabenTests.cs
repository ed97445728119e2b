using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Aufgaben;
using Aufgaben.Ausfueherung;
using CommonLib.Telegram;
using FunkCommon.Ais;
using FunkCommon.Renbelix;
using Src_Tutor.Aufgaben;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;
using InfoTyp = Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp;

namespace SrcTutor.Tests.Aufgaben
{
	[Collection(WinFormsCollection.Name)]
	public class AufgabenTests : IDisposable
	{
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "AufgabenTests_" + Guid.NewGuid().ToString("N"));
		private readonly CultureInfo _uiCulture = Thread.CurrentThread.CurrentUICulture;

		public AufgabenTests()
		{
			Directory.CreateDirectory(_folder);
			Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentUICulture = _uiCulture;
			Directory.Delete(_folder, true);
		}

		private static Aufgabe NeueAufgabe(string id, params TeilAufgabe[] teilAufgaben)
		{
			return new Aufgabe { m_aufgabenID = id, m_titel = "Aufgabe " + id, m_teilAufgaben = teilAufgaben.ToList() };
		}

		private string SchreibeDatei(string extension, params Aufgabe[] aufgaben)
		{
			var collection = new AufgabenCollection { Titel = "UKW Grundlagen", Autor = "Test", AufgabenGeraeteType = global::Aufgaben.Interface.AufgabenGerateTyp.GwKw };
			collection.m_liste.AddRange(aufgaben);
			var file = Path.Combine(_folder, "Aufgaben" + extension);
			new TaskExecutor().Write(file, collection);
			return file;
		}

		private static AusfuehrungArgs Ausfuehren<T>(Aufgabe aufgabe, T geraet, Action<T> benutzer) where T : IFunkGeraetAufgaben
		{
			AusfuehrungArgs ende = null;
			aufgabe.Geraet = geraet;
			aufgabe.Beendet += args => ende = args;
			Assert.Equal(AppAusfuehrungAuthentifizierung.Erlaubt, aufgabe.StarteAufgabeAsync(true, false).Result);
			benutzer(geraet);
			return ende;
		}

		// An exercise file is read back with its exercises and sub-tasks
		[Theory]
		[InlineData(".RadioQuestion")]
		[InlineData(".RadioExercise")]
		[InlineData(".SrcTutor-Aufgaben")]
		public void AufgabenDatei_WirdMitAufgabenUndTeilaufgabenGelesen(string extension)
		{
			var file = SchreibeDatei(extension,
				NeueAufgabe("UKW01", new TeilAufgabeSetMmsi { Mmsi = new Mmsi("211234560") }, new TeilaufgabePosEingabe { Position = new Position { BreiteGrad = 54, LaengeGrad = 10 } }),
				NeueAufgabe("UKW02", new TeilAufgabeWarteZeit { ZeitInMs = 500 }));

			var collection = new TaskExecutor().ReadCollectionsFrom(file).Single();

			Assert.Equal("UKW Grundlagen", collection.Titel);
			Assert.Equal(global::Aufgaben.Interface.ExerciseDeviceType.GwKw, collection.ExerciseDeviceType);
			Assert.Equal(new[] { "UKW01", "UKW02" }, collection.m_liste.Select(a => a.m_aufgabenID));
			var teilAufgaben = collection.m_liste[0].m_teilAufgaben;
			Assert.Equal("211234560", ((TeilAufgabeSetMmsi)teilAufgaben[0]).Mmsi.Nr);
			Assert.Equal(54, ((TeilaufgabePosEingabe)teilAufgaben[1]).Position.BreiteGrad);
			Assert.Equal(500, ((TeilAufgabeWarteZeit)collection.m_liste[1].m_teilAufgaben[0]).ZeitInMs);
		}

		[Fact]
		public void AufgabenDatei_JedeTeilaufgabenArtKommtZurueck()
		{
			var teilAufgaben = AufgabenCollection.KnownTypes().Where(t => typeof(TeilAufgabe).IsAssignableFrom(t)).Select(t => (TeilAufgabe)Activator.CreateInstance(t))
				.Append(new TeilaufgabeSendeRenbelix { musterRuf = new CallIndividual(ePriority.Routine, 72) { MmsiEmpfaenger = new Mmsi("211000001") } }).ToArray();
			var file = SchreibeDatei(".RadioQuestion", NeueAufgabe("ALLE", teilAufgaben));

			var gelesen = new TaskExecutor().ReadCollectionsFrom(file).Single().m_liste.Single().m_teilAufgaben;

			Assert.Equal(teilAufgaben.Select(t => t.GetType()), gelesen.Select(t => t.GetType()));
			Assert.Equal("211000001", ((CallIndividual)((TeilaufgabeSendeRenbelix)gelesen.Last()).musterRuf).MmsiEmpfaenger.Nr); // Einzelruf
		}

		// The manager finds an exercise by (localised) id, copies it, starts it on the radio, stops it on timeout
		[Theory]
		[InlineData("UKW01", AppAusfuehrungAuthentifizierung.Erlaubt)]
		[InlineData("UKW02_en", AppAusfuehrungAuthentifizierung.Erlaubt)]
		[InlineData("UKW99", AppAusfuehrungAuthentifizierung.AufgabeNichtGefunden)]
		public void AufgabenVerwaltung_StartetAufgabeNachId(string id, AppAusfuehrungAuthentifizierung erwartet)
		{
			var file = SchreibeDatei(".RadioQuestion",
				NeueAufgabe("UKW01", new TeilaufgabeMmsiCheck()),
				NeueAufgabe("UKW02_de", new TeilaufgabeMmsiCheck()));
			var geraet = new TestGeraet();
			int gestartet = 0;
			using (var form = new AufgabenForm { Geraet = geraet })
			{
				var verwaltung = new AufgabenVerwaltung(null, form, () => gestartet++, null, null, null);

				var result = verwaltung.VorbereitungsAufgabeStarten(new AusfuehrungArgs { AufgabenRequest = new AufgabenRequest(file, id) }, true).Result;

				Assert.Equal(erwartet, result);
				Assert.Equal(result == AppAusfuehrungAuthentifizierung.Erlaubt, verwaltung.IsRunning);
				Assert.Equal(verwaltung.IsRunning ? 1 : 0, gestartet);
			}
		}

		[Fact]
		public void AufgabenVerwaltung_FehlendeDatei()
		{
			var verwaltung = new AufgabenVerwaltung(null, new AufgabenForm { Geraet = new TestGeraet() }, null, null, null, null);
			var result = verwaltung.VorbereitungsAufgabeStarten(new AusfuehrungArgs { AufgabenRequest = new AufgabenRequest(Path.Combine(_folder, "fehlt.RadioQuestion"), "UKW01") }, true).Result;
			Assert.Equal(AppAusfuehrungAuthentifizierung.AufgabenDateiNichtGefunden, result);
		}

		[Fact]
		public void AufgabenVerwaltung_StopptAufgabeNachZeitablauf()
		{
			var file = SchreibeDatei(".RadioQuestion", NeueAufgabe("UKW01", new TeilaufgabeMmsiCheck()));
			var geraet = new TestGeraet();
			var verwaltung = new AufgabenVerwaltung(null, new AufgabenForm { Geraet = geraet }, null, null, null, null);
			bool beendet = false;
			verwaltung.AufgabeBeendet += () => beendet = true;
			verwaltung.VorbereitungsAufgabeStarten(new AusfuehrungArgs { AufgabenRequest = new AufgabenRequest(file, "UKW01") }, true).Wait();

			verwaltung.ResetTimer();
			var timer = (System.Windows.Forms.Timer)typeof(AufgabenVerwaltung).GetField("_timerAufgabeTimeout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(verwaltung);
			Assert.True(timer.Enabled);
			Assert.Equal(10 * 1000, timer.Interval);

			// der Tick des Timers (ohne 10 s Nachrichtenschleife); das Ergebnis (nicht erfuellt) wird bestaetigt
			WhileModal(() => typeof(AufgabenVerwaltung).GetMethod("ChangeAufgabeTimerTag", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(verwaltung, new object[] { timer, EventArgs.Empty }),
				box => { box.Close(); return true; });

			Assert.True(beendet);
			Assert.False(verwaltung.IsRunning);
		}

		[Fact]
		public void AufgabenVerwaltung_ZeigtMeldungDerTeilaufgabe()
		{
			var file = SchreibeDatei(".RadioQuestion", NeueAufgabe("UKW01", new TeilAufgabeMeldung { Titel = "Hinweis", Text = "Kanal 16 abhören" }, new TeilaufgabeMmsiCheck()));
			var verwaltung = new AufgabenVerwaltung(null, new AufgabenForm { Geraet = new TestGeraet() }, null, null, null, null);

			verwaltung.VorbereitungsAufgabeStarten(new AusfuehrungArgs { AufgabenRequest = new AufgabenRequest(file, "UKW01") }, true).Wait();

			var form = Application.OpenForms.OfType<FormTeilAufgabeMeldung>().Single();
			Assert.Equal("Kanal 16 abhören", form.Nachricht);
			Assert.Equal("Hinweis", form.Text);
			form.Close();
			new FormTeilAufgabeMeldung(new AufgabeMessage("Hinweis", "Text", default(MessageIcon)) { Color = "Hellblau" }).Dispose();   // an unknown colour name is no crash
		}

		// A started exercise that ends shows its result and each sub-task's in the program's message box
		[Fact]
		public void AufgabenVerwaltung_ZeigtErgebnisAmEnde()
		{
			var file = SchreibeDatei(".RadioQuestion", NeueAufgabe("UKW01", new TeilAufgabeSetPower { IsPower = true }, new TeilaufgabeMmsiCheck()));
			var geraet = new TestGeraet();
			var verwaltung = new AufgabenVerwaltung(null, new AufgabenForm { Geraet = geraet }, null, null, null, null);
			verwaltung.ZeigeAufgabe(new AufgabenRequest(file, "UKW01")).Wait();
			string ergebnis = null;

			WhileModal(() => geraet.Melde(InfoTyp.UkwMMSIAnzeige, new Mmsi("211234560")), box =>
			{
				if (box.GetType().Name != "MessageDialog") return false;
				ergebnis = box.Text + "|" + Field<Label>(box, "messageLabel").Text;
				box.Close();
				return true;
			});

			Assert.Equal("Aufgabe UKW01|" + string.Join(Environment.NewLine, "Aufgabe erfüllt", "TeilAufgabeSetPower: ErledigtAberOhneBewertung", "TeilaufgabeMmsiCheck: ErledigtAberOhneBewertung"), ergebnis);
			Assert.False(verwaltung.IsRunning);
		}

		[Fact]
		public void AufgabenAuswahl_LiefertGewaehlteAufgabe()
		{
			var file = SchreibeDatei(".RadioQuestion", NeueAufgabe("UKW01", new TeilaufgabeMmsiCheck()), NeueAufgabe("UKW02", new TeilaufgabeMmsiCheck()));
			using (var form = new FormAufgabenAuswahl(null, new TaskExecutor().ReadCollectionsFrom(file)))
			{
				form.Show();
				var tree = form.Controls.OfType<TreeView>().Single();
				Assert.Null(form.Selection);

				tree.SelectedNode = tree.Nodes[0].Nodes[1];

				Assert.Equal("UKW02", form.Selection);
				Assert.True(((Button)form.AcceptButton).Enabled);
				form.Close();
			}
		}

		// Sub-tasks run in order, each gets the radio's events, the exercise ends with per-sub-task results
		[Fact]
		public void Aufgabe_LaeuftTeilaufgabenInReihenfolgeUndMeldetErgebnis()
		{
			var aufgabe = NeueAufgabe("UKW01",
				new TeilAufgabeSetPower { IsPower = true },
				new TeilaufgabeMmsiCheck(),
				new TeilaufgabeAdressbuch { Typ = TeilaufgabeAdressbuch.eAdressbuchTyp.Individual, Name = "Hafen", MMSI = new Mmsi("002111240") });

			var ende = Ausfuehren(aufgabe, new TestGeraet(), g =>
			{
				g.Melde(InfoTyp.AddIndividual, new Mmsi("002111240"), "Hafen"); // zu frueh: die MMSI-Pruefung laeuft noch
				g.Melde(InfoTyp.UkwMMSIAnzeige, new Mmsi("211234560"));
				g.Melde(InfoTyp.AddIndividual, new Mmsi("002111240"), "HAFEN");
			});

			Assert.NotNull(ende);
			Assert.True(ende.IstErfuellt);
			Assert.Equal(aufgabe.m_teilAufgaben, ende.Resultate.Select(r => r.TeilAufgabe));
		}

		[Fact]
		public void Aufgabe_AbgebrochenIstNichtErfuellt()
		{
			var aufgabe = NeueAufgabe("UKW01", new TeilAufgabeSetPower { IsPower = true }, new TeilaufgabeMmsiCheck());
			Assert.Null(Ausfuehren(aufgabe, new TestGeraet(), g => { }));
			AusfuehrungArgs ende = null;
			aufgabe.Beendet += args => ende = args;

			aufgabe.StopAufgabe(TelegramStatus.TimeOut);

			Assert.NotNull(ende);
			Assert.False(ende.IstErfuellt);
			Assert.Single(ende.Resultate);
			Assert.Equal(TelegramStatus.TimeOut, aufgabe.Status);
		}

		// Set-up sub-tasks set the radio
		[Fact]
		public void EinstellTeilaufgaben_StellenDasGeraetEin()
		{
			var einstellungen = new object();
			var geraet = new TestGeraet();
			var ende = Ausfuehren(NeueAufgabe("UKW01",
				new TeilAufgabeSetEinstellungen { einst = einstellungen },
				new TeilAufgabeSetPower { IsPower = true },
				new TeilAufgabeSetSpeaker { isVisible = true },
				new TeilAufgabeSetStartEinstellungen { ChannelGroup = FunkCommon.eKanalgruppe.ATIS, IsPowerOn = true, IsHandmikrofonSichtbar = true }), geraet, g => { });

			Assert.True(ende.IstErfuellt, string.Join(", ", ende.Resultate));
			Assert.Same(einstellungen, geraet.InterneEinstellungen);
			Assert.True(geraet.PowerOn);
			Assert.True(geraet.SpeakerVisible);
			Assert.Equal(FunkCommon.eKanalgruppe.ATIS, geraet.ChannelGroup);
		}

		[Fact]
		public void SetMmsi_SetztMmsiDesUkwGeraets()
		{
			using (var geraet = new UkwTestGeraet())
			{
				var ende = Ausfuehren(NeueAufgabe("UKW01", new TeilAufgabeSetMmsi { Mmsi = new Mmsi("211999990") }), geraet, g => { });

				Assert.True(ende.IstErfuellt);
				Assert.Equal("211999990", geraet.Mmsi.Nr);
			}
		}

		[Fact]
		public void SetMmsi_OhneMmsiGeraet_IstNichtErfuellt()
		{
			var ende = Ausfuehren(NeueAufgabe("UKW01", new TeilAufgabeSetMmsi { Mmsi = new Mmsi("211999990") }), new TestGeraet(), g => { });

			Assert.False(ende.IstErfuellt);
			Assert.Equal(eTeilaufgabenResult.Falsch, ende.Resultate.Single().Result);
		}

		public static IEnumerable<object[]> WarteFaelle()
		{
			var position = new Position { BreiteGrad = 54, BreiteMin = 10, LaengeGrad = 10, LaengeMin = 5 };
			var anderePosition = new Position { BreiteGrad = 53, LaengeGrad = 10 };
			yield return new object[] { new TeilaufgabePosEingabe { Position = position }, InfoTyp.Position_von_Funkgeraet, position, InfoTyp.Position_von_Funkgeraet, anderePosition };
			yield return new object[] { new TeilaufgabePosEingabe { Position = position }, InfoTyp.Position_von_Funkgeraet, position, InfoTyp.UkwChannelChanged, position };
			var muster = new CallIndividual(ePriority.Routine, 72) { MmsiEmpfaenger = new Mmsi("211000001") };
			yield return new object[] { new TeilaufgabeSendeRenbelix { musterRuf = muster }, InfoTyp.RenbelixCallGesendet, new CallIndividual(ePriority.Routine, 72) { MmsiEmpfaenger = new Mmsi("211000001") },
				InfoTyp.RenbelixCallGesendet, new CallIndividual(ePriority.Routine, 72) { MmsiEmpfaenger = new Mmsi("211000002") } };
			yield return new object[] { new TeilaufgabeSendeRenbelix { musterRuf = muster, Kanaele = new[] { 69, 72 } }, InfoTyp.RenbelixCallGesendet, new CallIndividual(ePriority.Routine, 69) { MmsiEmpfaenger = new Mmsi("211000001") },
				InfoTyp.RenbelixCallEmpfangen, new CallIndividual(ePriority.Routine, 69) { MmsiEmpfaenger = new Mmsi("211000001") } };
			var ais = new TeilAufgabeEmpfangAis { Targets = new List<AisSimulatedTarget> { new AisSimulatedTarget { Mmsi = new Mmsi("244123456") } } };
			yield return new object[] { ais, InfoTyp.AisEmpfangen, new AisStaticReport { Mmsi = new Mmsi("244123456"), Name = "ALRATO" }, InfoTyp.AisEmpfangen, new AisStaticReport { Mmsi = new Mmsi("244000000") } };
		}

		[Theory]
		[InlineData("eta hamburg 1200 utc master", true, null)]
		[InlineData("ETA Bremen 1200 UTC master", false, "Zielhafen fehlt")]
		[InlineData("Hamburg ETA 1200 UTC master", false, "ETA zuerst")]
		public void BrasavioNachricht_PrueftTextbausteine(string text, bool erfuellt, string fehler)
		{
			var teilAufgabe = new TeilAufgabeBrasavioSendMessage
			{
				Start = new[] { new TeilAufgabeBrasavioSendMessage.TextEntry { IgnoreCase = true, AlternativeContent = new[] { "ETA" }, Fehlerhinweis = "ETA zuerst" } },
				Middle = new[] { new TeilAufgabeBrasavioSendMessage.TextEntry { IgnoreCase = true, AlternativeContent = new[] { "Hamburg", "HH" }, Fehlerhinweis = "Zielhafen fehlt" } },
				End = new[] { new TeilAufgabeBrasavioSendMessage.TextEntry { IgnoreCase = true, AlternativeContent = new[] { "UTC" } }, new TeilAufgabeBrasavioSendMessage.TextEntry { IgnoreCase = true, AlternativeContent = new[] { "master" } } },
			};

			var ende = Ausfuehren(NeueAufgabe("BR01", teilAufgabe), new TestGeraet(), g => g.Melde(InfoTyp.MeldungGesendet, text));

			Assert.Equal(erfuellt, ende.IstErfuellt);
			Assert.Equal(fehler, ende.Resultate.Single().Text);
		}

		// Waiting sub-tasks are fulfilled by the matching event and not by another
		[Theory]
		[MemberData(nameof(WarteFaelle))]
		public void WarteTeilaufgaben_ErfuelltNurDurchPassendesEreignis(TeilAufgabe teilAufgabe, InfoTyp passend, object passendeDaten, InfoTyp anderes, object andereDaten)
		{
			var geraet = new TestGeraet();
			AusfuehrungArgs ende = null;
			var aufgabe = NeueAufgabe("UKW01", teilAufgabe);
			aufgabe.Beendet += args => ende = args;

			Ausfuehren(aufgabe, geraet, g => g.Melde(anderes, andereDaten));
			Assert.Null(ende);

			geraet.Melde(passend, passendeDaten);
			Assert.NotNull(ende);
			Assert.True(ende.IstErfuellt);
		}
	}
}
