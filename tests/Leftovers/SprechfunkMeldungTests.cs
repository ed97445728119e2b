using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Aufgaben;
using Aufgaben.Ausfueherung;
using Aufgaben.Teilaufgaben;
using SrcTutor.Tests.Aufgaben;
using Xunit;
using InfoTyp = Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp;

namespace SrcTutor.Tests.Leftovers
{
	[Collection(WinFormsCollection.Name)]
	public class SprechfunkMeldungTests
	{
		private AusfuehrungArgs _ende;

		private TestGeraet Starte(params TeilAufgabe[] teilAufgaben)
		{
			var geraet = new TestGeraet();
			var aufgabe = new Aufgabe { m_aufgabenID = "UKW01", m_titel = "Sprechfunk", m_teilAufgaben = teilAufgaben.ToList(), Geraet = geraet };
			aufgabe.Beendet += args => _ende = args;
			Assert.Equal(AppAusfuehrungAuthentifizierung.Erlaubt, aufgabe.StarteAufgabeAsync(true, false).Result);
			return geraet;
		}

		// Sending a voice message waits for the message sent on one of its channels (null: still waiting)
		[Theory]
		[InlineData(InfoTyp.MeldungGesendet, 72, true)]
		[InlineData(InfoTyp.MeldungGesendet, 16, false)]
		[InlineData(InfoTyp.MeldungEmpfangen, 72, null)]
		[InlineData(InfoTyp.UkwChannelChanged, 72, null)]
		public void SendeMeldung_ErfuelltNurDurchGesendeteMeldungAufSeinemKanal(InfoTyp typ, int kanal, bool? erfuellt)
		{
			Starte(new TeilaufgabeSendeMeldungSC { ChannelNr = new[] { 69, 72 } }).Melde(typ, kanal);

			Assert.Equal(erfuellt, _ende?.IstErfuellt);
		}

		// The channel one sub-task sets into the exercise's context is the one a later sub-task requires
		[Theory]
		[InlineData(69, true)]
		[InlineData(72, false)]
		public void SendeMeldung_KanalAusDemAufgabenkontext(int zweiterKanal, bool erfuellt)
		{
			var geraet = Starte(
				new TeilaufgabeSendeMeldungSC { ChannelNr = new[] { 69, 72 }, ChannelContext = eAufgabenContextChannel.SetChannel },
				new TeilaufgabeSendeMeldungSC { ChannelNr = new[] { 72 }, ChannelContext = eAufgabenContextChannel.RequireChannel });

			geraet.Melde(InfoTyp.MeldungGesendet, 69);
			geraet.Melde(InfoTyp.MeldungGesendet, zweiterKanal);

			Assert.Equal(erfuellt, _ende.IstErfuellt);
		}

		// Receiving an MF/HF voice message waits for the message received on its frequency
		[Theory]
		[InlineData(InfoTyp.MeldungEmpfangen, 2182000, true)]
		[InlineData(InfoTyp.MeldungEmpfangen, 2187500, null)]
		[InlineData(InfoTyp.MeldungGesendet, 2182000, null)]
		public void EmpfangHFMeldung_ErfuelltNurDurchEmpfangeneMeldungAufSeinerFrequenz(InfoTyp typ, int frequenz, bool? erfuellt)
		{
			Starte(new TeilAufgabeEmpfangHFMeldung { Frequency = 2182000 }).Melde(typ, frequenz);

			Assert.Equal(erfuellt, _ende?.IstErfuellt);
		}

		// Receiving a VHF voice message waits for the message received on its channel (or the exercise context's),
		// then for the time it takes to be spoken
		[Theory]
		[InlineData(false, 16, true)]
		[InlineData(false, 69, false)]
		[InlineData(true, 69, true)]
		[InlineData(true, 16, false)]
		public void EmpfangMeldung_ErfuelltNachDerMeldungAufSeinemKanal(bool kanalAusKontext, int kanal, bool erfuellt)
		{
			var geraet = Starte(
				new TeilaufgabeSendeMeldungSC { ChannelNr = new[] { 69 }, ChannelContext = eAufgabenContextChannel.SetChannel },
				new TeilAufgabeEmpfangMeldung { Channel = 16, UseChannelFromAufgabenkontext = kanalAusKontext });

			geraet.Melde(InfoTyp.MeldungGesendet, 69);
			geraet.Melde(InfoTyp.MeldungEmpfangen, kanal);
			Assert.Null(_ende);
			var uhr = Stopwatch.StartNew();
			while (_ende == null && uhr.ElapsedMilliseconds < 1200)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}

			Assert.Equal(erfuellt, _ende?.IstErfuellt == true);
		}
	}
}
