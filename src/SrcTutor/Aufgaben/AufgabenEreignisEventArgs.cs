using System;

namespace Aufgaben
{
	/// <summary>
	/// Ereignis, das ein Funkgeraet an die laufende Aufgabe meldet (z.B. gesendeter Ruf, neue Position, geaenderte MMSI).
	/// Die Teilaufgaben werten es in HandleEvent aus.
	/// </summary>
	public class AufgabenEreignisEventArgs : EventArgs
	{
		/// <summary>
		/// Art des gemeldeten Ereignisses
		/// </summary>
		public enum AufgabenEreignisInfoTyp
		{
			KeinInhalt = 0,
			UkwMMSIAnzeige,
			UkwChannelChanged,
			Pruefsumme,
			Position_von_Funkgeraet,
			ADRESSEN_UPDATE,
			GRUPPEN_UPDATE,
			AddIndividual,
			AddGroup,
			RenbelixCallGesendet,
			RenbelixCallEmpfangen,
			AisEmpfangen,
			MeldungGesendet,
			MeldungEmpfangen,
			ZeitEingabe,
			PowerChanged,
			SpeakerChanged,
			ChannelGroupChanged,
			EinstellungenGeaendert,
			TasteGedrueckt,
			BrasavioLogin,
			BrasavioLogout,
			BrasavioReady,
			BrasavioNummerAnzeige,
			BrasavioDruck,
			BrasavioDistressGesendet,
			BrasavioTextGespeichert,
			BrasavioEgcEinstellungen,
		}

		public AufgabenEreignisEventArgs(AufgabenEreignisInfoTyp infoTyp)
		{
			InfoTyp = infoTyp;
		}

		public AufgabenEreignisEventArgs(AufgabenEreignisInfoTyp infoTyp, object daten)
			: this(infoTyp)
		{
			Daten = daten;
		}

		public AufgabenEreignisEventArgs(AufgabenEreignisInfoTyp infoTyp, string name, object daten)
			: this(infoTyp, daten)
		{
			Name = name;
		}

		/// <summary>Art des Ereignisses</summary>
		public AufgabenEreignisInfoTyp InfoTyp { get; }

		/// <summary>Mitgelieferter Wert (Position, Mmsi, RenbelixCall, Kanal, ...)</summary>
		public object Daten { get; }

		/// <summary>Bezeichnung zum Wert (z.B. Name eines Adressbucheintrags)</summary>
		public string Name { get; }

		public override string ToString()
		{
			return InfoTyp + (Name != null ? " " + Name : "") + (Daten != null ? ": " + Daten : "");
		}
	}
}
