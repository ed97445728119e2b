using System;
using System.Collections.Generic;
using Aufgaben;
using Aufgaben.Interface;
using FunkCommon;
using Src_Tutor.Aufgaben;

namespace SrcTutor.Tests.Aufgaben
{
	/// <summary>Ein UKW-Funkgeraet fuer die Tests: meldet Ereignisse auf Zuruf und merkt sich, was die Aufgabe einstellt.</summary>
	internal sealed class TestGeraet : IUkwFunkGeraetAufgaben
	{
		public bool? PowerOn;
		public object InterneEinstellungen;
		public eKanalgruppe? ChannelGroup;

		public string Kennung => "Test";

		public AufgabenGerateTyp AufgabenGerateTyp => AufgabenGerateTyp.Ukw;

		public event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;

		public event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

		public void Melde(AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp typ, object daten = null, string name = null)
		{
			AufgabenEreignis?.Invoke(this, new AufgabenEreignisEventArgs(typ, name, daten));
		}

		public void WerfeAlleAufgabenWarteEreignisse()
		{
			AufgabenWarteEreignis?.Invoke(this, new AufgabenWarteEreignisEventArgs(AufgabenWarteEreignisTyp.KeinInhalt, null));
		}

		public int[] ErlaubteTasten { set { } }

		public void AlleTastenErlauben()
		{
		}

		public ICollection<AufgabenCollection> GetAufgabenCollectionList() => new List<AufgabenCollection>();

		public void SetOnlyInternalEinstellungen(object einstellungen) => InterneEinstellungen = einstellungen;

		public void SetIsPowerOn(bool isPowerOn) => PowerOn = isPowerOn;

		public void Highlite(string data)
		{
		}

		public bool SpeakerVisible { get; set; }

		public int ActualChannel { get; set; }

		public void SetChannelGroup(eKanalgruppe channelGroup) => ChannelGroup = channelGroup;
	}
}
